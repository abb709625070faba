using MemoryPack;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MtgCardKeeper.WasmShared.ScryfallModels
{
    [JsonSerializable(typeof(SearchResponse))]
    public partial class ModelsJsonContext : JsonSerializerContext
    {
    }
} 
