/*
 * A MemoryPack-serializable named collection that groups owned cards by Scryfall oracle id, with
 * each id mapping to a list of copies.
 */
using MemoryPack;

namespace MtgCardKeeper.WasmShared.ClientModels.UserData;

[MemoryPackable]
public partial class CardCollection
{
    public Guid CollectionId { get; set; } = Guid.NewGuid();
    public string CollectionName { get; set; }
    public Availability Availability { get; set; }
    public Dictionary<Guid, List<OwnedCard>> Cards { get; set; } = new();

    public IEnumerable<OwnedCard> GetCards(Guid scryfallOracleId)
    {
        if (Cards.TryGetValue(scryfallOracleId, out var cards))
        {
            return cards;
        }

        // An id with no entry yields an empty sequence rather than throwing.
        return Enumerable.Empty<OwnedCard>();
    }
}
