using System.Text.Json.Serialization;

namespace MtgCardKeeper.WasmShared.MtgJsonModels.CardAtomicModelOld;
[JsonSerializable(typeof(ClientModels.MtgJson.CardsBySetRootObject))]
public partial class MtgJsonSerializerContext : JsonSerializerContext { }
