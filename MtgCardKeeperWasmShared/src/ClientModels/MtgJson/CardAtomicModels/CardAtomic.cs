namespace MtgCardKeeper.WasmShared.ClientModels.MtgJson.CardAtomicModels;

/// <summary>
/// One atomic card entry of the name-keyed feed.
/// </summary>
public class CardAtomic
{
     public string name { get; set; }
     public Identifiers identifiers { get; set; }
}
