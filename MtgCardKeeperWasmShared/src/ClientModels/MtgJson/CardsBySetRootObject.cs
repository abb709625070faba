/*
 * Root object for a JSON document holding meta information plus a dictionary of Set objects.
 */
using System.Text.Json.Serialization;

namespace MtgCardKeeper.WasmShared.ClientModels.MtgJson
{
    public class CardsBySetRootObject
    {
        public Meta meta { get; set; }
        /// <summary>
        /// Keys are taken as-is from the JSON object's property names.
        /// </summary>
        [JsonPropertyName("data")]
        public Dictionary<string, Set> data { get; set; }
    }

    public class Meta
    {
        public string date { get; set; }
        public string version { get; set; }
    }

    public class Translations
    {
    }

}
