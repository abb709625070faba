namespace MtgCardKeeper.WasmShared.ScryfallModels
{
    using System.Runtime.CompilerServices;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    [JsonSerializable(typeof(SearchResponse))]
    public partial class ModelsJsonContext : JsonSerializerContext
    {
    }
}
