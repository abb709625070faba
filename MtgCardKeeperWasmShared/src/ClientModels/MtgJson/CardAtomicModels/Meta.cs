/*
 * Metadata block that keeps date and version as plain, unparsed strings.
 */
namespace MtgCardKeeper.WasmShared.ClientModels.MtgJson.CardAtomicModels;

public class Meta
{
     public string date { get; set; }
     public string version { get; set; }
}
