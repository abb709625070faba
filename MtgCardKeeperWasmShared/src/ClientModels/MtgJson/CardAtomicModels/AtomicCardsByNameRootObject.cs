/*
 * Deserialization root: a Meta block plus, under JSON key "data", string keys mapped to CardAtomic
 * arrays.
 */
using System.Text.Json.Serialization;

namespace MtgCardKeeper.WasmShared.ClientModels.MtgJson.CardAtomicModels;

public class AtomicCardsByNameRootObject
{
     public Meta meta { get; set; }
     [JsonPropertyName("data")]
     public Dictionary<string, CardAtomic[]> data { get; set; }
}
