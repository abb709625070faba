using System.Text.Json.Serialization;
using MtgCardKeeper.WasmShared.ClientModels.MtgJson;

namespace MtgCardKeeper.WasmShared.MtgJsonModels.CardAtomicModelOld
{
    [JsonSerializable(typeof(CardsBySetRootObject))]
    public partial class MtgJsonSerializerContext : JsonSerializerContext
    {
    }
}
