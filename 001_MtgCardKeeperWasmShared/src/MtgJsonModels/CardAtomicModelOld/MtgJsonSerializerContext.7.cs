namespace MtgCardKeeper.WasmShared.MtgJsonModels.CardAtomicModelOld;

[System.Text.Json.Serialization.JsonSerializable(typeof(MtgCardKeeper.WasmShared.ClientModels.MtgJson.CardsBySetRootObject))]
public partial class MtgJsonSerializerContext : System.Text.Json.Serialization.JsonSerializerContext {
}
