using System.Collections.Frozen;
using MtgCardKeeper.WasmShared.ClientModels;

namespace MtgCardKeeper.WasmShared.Data;

/// <summary>
/// Holds the same cards indexed by MJ id and by Scryfall oracle id. The oracle-id lookup is frozen
/// and only set internally.
/// </summary>
public class CardDatabase {
    // MJ cards
    public SlimCardModel[] AtomicCards { get; set; }

    // Enables lookups by MJID, for initial setup, and one-way changes in Lucene index which still use MJID
    public IDictionary<Guid, SlimCardModel> AtomicCardLookupByMJId { get; set; }
    // Preferred, longterm for ownlists, decks, from future import sources, etc.
    public FrozenDictionary<Guid, SlimCardModel> AtomicCardLookupByScryfallOracleId { get; internal set; }
}
