/*
 * Card rarity levels stored in one byte, numbered 0 to 5 in listed order.
 */
using System.Text.Json.Serialization;

namespace MtgCardKeeper.WasmShared.ClientModels;

public enum RarityEnum : byte
{
     Common,
     Uncommon,
     Rare,
     Mythic,
     Special,
     Bonus
}
