namespace MtgCardKeeper.WasmShared.ScryfallModels
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::MtgCardKeeper.WasmShared.ScryfallModels.SearchResponse))]
    public partial class ModelsJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
