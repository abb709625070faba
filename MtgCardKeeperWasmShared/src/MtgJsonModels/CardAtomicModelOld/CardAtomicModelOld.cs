/*
 * Plain mutable classes that System.Text.Json fills from JSON with a meta block and a data map,
 * plus a source-generated serializer context that lists only CardsBySetRootObject.
 */
using MtgCardKeeper.WasmShared.ClientModels.MtgJson;
using MtgCardKeeper.WasmShared.ClientModels.MtgJson.CardAtomicModels;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MtgCardKeeper.WasmShared.MtgJsonModels.CardAtomicModelOld
{

    [JsonSerializable(typeof(CardsBySetRootObject))]
    public partial class MtgJsonSerializerContext : JsonSerializerContext
    {
    }

    public class Rootobject
    {
        public Meta meta { get; set; }
        /// <summary>
        /// The explicit name equals the property name, so binding behaves the same under default
        /// case-sensitive options.
        /// </summary>
        [JsonPropertyName("data")]
        public Dictionary<string, CardAtomic[]> data { get; set; }
    }

    public class Meta
    {
        public string date { get; set; }
        public string version { get; set; }
    }

    public class Identifiers
    {
        public string scryfallOracleId { get; set; }
    }

    public class ForiegnIdentifiers
    {
        /// <summary>
        /// As a non-nullable int, a missing multiverseId reads as 0, while absent string members
        /// stay null.
        /// </summary>
        public int multiverseId { get; set; }
        public string scryfallId { get; set; }
    }

    public class Ruling
    {
        public string date { get; set; }
        public string text { get; set; }
    }

}
