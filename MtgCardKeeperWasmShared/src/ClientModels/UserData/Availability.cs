/*
 * Availability platforms as plain values 0 to 4, not flags, so one per value.
 */
namespace MtgCardKeeper.WasmShared.ClientModels.UserData;

public enum Availability
{
     Arena,
     Dreamcast,
     Mtgo,
     Paper,
     Shandalar
}
