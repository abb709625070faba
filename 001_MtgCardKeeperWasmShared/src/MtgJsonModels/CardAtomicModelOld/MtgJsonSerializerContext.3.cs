using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using MtgCardKeeper.WasmShared.ClientModels.MtgJson;

namespace MtgCardKeeper.WasmShared.MtgJsonModels.CardAtomicModelOld;

[JsonSerializable(typeof(CardsBySetRootObject))]
public partial class MtgJsonSerializerContext : JsonSerializerContext
{
}
