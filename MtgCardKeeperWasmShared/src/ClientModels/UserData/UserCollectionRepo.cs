/*
 * Keeps the user's card collections in memory, saves and reloads them as one MemoryPack blob in
 * browser storage, and adds owned cards to the selected collection. Adding a card also sends its
 * text to the Lucene search so it can be marked as owned.
 */
using MemoryPack;
using MtgCardKeeper.BlazorWasm;
using MtgCardKeeper.WasmShared.Data;

namespace MtgCardKeeper.WasmShared.ClientModels.UserData;

public class UserCollectionRepo
{
    private BrowserStorageLogic _browserStorageLogic;
    private LuceneSearch _luceneSearch;
    private CardDatabase _cardDatabase;

    public UserCollectionRepo(BrowserStorageLogic browserStorageLogic, LuceneSearch luceneSearch, CardDatabase cardDatabase)
    {
        _browserStorageLogic = browserStorageLogic;
        _luceneSearch = luceneSearch;
        _cardDatabase = cardDatabase;
        // Starting with one empty collection gives SelectedCardCollection a value before any load.
        CardCollections = new()
        {
            new CardCollection()
        };
    }

    /// <summary>
    /// The selected collection is simply the first in the list; it becomes null if the list is
    /// empty, and AddCard would then fail.
    /// </summary>
    public CardCollection SelectedCardCollection => CardCollections.FirstOrDefault();
    public List<CardCollection> CardCollections { get; set; }

    public async Task SaveToLocalBrowserStorage()
    {
        var newContent = MemoryPackSerializer.Serialize(CardCollections);
        // File name and folder must match those in LoadFromLocalBrowserStorage.
        await _browserStorageLogic.SaveFileAsync("UserInventories.mempack", newContent, "UserPersisted");
    }


    public async Task LoadFromLocalBrowserStorage()
    {
        var newContent = await _browserStorageLogic.ReadFileAsync("UserInventories.mempack", "UserPersisted");
        // A missing or empty file keeps the current collections, such as the default one.
        if (newContent != null && newContent.Length > 0)
        {
            CardCollections = MemoryPackSerializer.Deserialize<List<CardCollection>>(newContent);
            // Counts every copy: two oracle ids with 3 and 1 cards log 4.
            Console.WriteLine($"Loaded collection of {CardCollections.Sum(i => i.Cards.Sum(c => c.Value.Count))} cards.");
        }
    }
    
    public async Task AddCard(OwnedCard card)
    {
        var oracleId = card.CardIdentifier.ScryfallOracleId;
        // The first copy of an oracle id creates its list; later copies are appended.
        if (!SelectedCardCollection.Cards.ContainsKey(card.CardIdentifier.ScryfallOracleId))
        {
            SelectedCardCollection.Cards[oracleId] = new();
        }
        SelectedCardCollection.Cards[oracleId].Add(card);
        
        var cardBaseInfo = _cardDatabase.AtomicCardLookupByScryfallOracleId[card.CardIdentifier.ScryfallOracleId];
        await _luceneSearch.MarkCardAsOwned(card.CardIdentifier, SelectedCardCollection.CollectionId, cardBaseInfo.Text);
    }
}
