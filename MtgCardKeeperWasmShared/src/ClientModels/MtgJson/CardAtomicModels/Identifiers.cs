/*
 * Identifier holder with a single GUID, scryfallOracleId, for deserialized card data.
 */
namespace MtgCardKeeper.WasmShared.ClientModels.MtgJson.CardAtomicModels;

public class Identifiers
{
     public Guid scryfallOracleId { get; set; }
}
