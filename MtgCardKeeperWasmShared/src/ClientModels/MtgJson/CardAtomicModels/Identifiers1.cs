/*
 * Identifier pair for a card: an integer multiverseId and a string scryfallId.
 */
namespace MtgCardKeeper.WasmShared.ClientModels.MtgJson.CardAtomicModels;

public class Identifiers1
{
     public int multiverseId { get; set; }
     public string scryfallId { get; set; }
}
