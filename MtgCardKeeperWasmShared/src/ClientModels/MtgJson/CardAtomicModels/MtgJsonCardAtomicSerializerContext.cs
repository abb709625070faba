namespace MtgCardKeeper.WasmShared.ClientModels.MtgJson.CardAtomicModels
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::MtgCardKeeper.WasmShared.ClientModels.MtgJson.CardAtomicModels.AtomicCardsByNameRootObject))]
    public partial class MtgJsonCardAtomicSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
