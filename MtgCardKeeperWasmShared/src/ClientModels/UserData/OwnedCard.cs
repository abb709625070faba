/*
 * One owned copy with its identifier, oracle id, foil flag and optional import origin.
 * Circular-reference mode handles the card-to-import back-links.
 */
using MemoryPack;

namespace MtgCardKeeper.WasmShared.ClientModels.UserData;

[MemoryPackable(GenerateType.CircularReference)]
public partial class OwnedCard
{
    [MemoryPackOrder(0)] public CardIdentifier CardIdentifier { get; set; }
    [MemoryPackOrder(1)] public Guid ScryfallOracleId { get; set; }
    [MemoryPackOrder(2)] public bool IsFoil { get; set; }
    [MemoryPackOrder(3)] public IImportedCard? ImportedCard { get; set; }
}
