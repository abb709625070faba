/*
 * Source formats an import can come from, valued 0 and 1.
 */
namespace MtgCardKeeper.WasmShared.ImportModels;

public enum ImportTypeEnum
{
     TcgPlayerMobile,
     FutureTbd
}
