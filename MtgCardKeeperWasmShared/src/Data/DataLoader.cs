/*
 * Loads card data and the search index into shared services at startup. It fetches the distinct
 * slim cards from the configured cards URL, stores them on the CardDatabase and builds frozen
 * lookups keyed by MJId and by Scryfall oracle id. It then makes sure the Lucene index files are
 * present locally before opening both a searcher and a writer on them.
 */
using System.Collections.Frozen;
using System.IO.Compression;
using MtgCardKeeper.WasmShared.ClientModels;

namespace MtgCardKeeper.WasmShared.Data
{
    public class DataLoader
    {
        private readonly CardDatabase _cardDatabase;
        private readonly CardFilesConfig _cardFilesConfig;
        private readonly CardDataClientConfig _clientConfig;
        private readonly ScryfallLocalCompressedBulkFileClient _scryfallClient;
        private readonly LuceneSearch _luceneSearch;
        private readonly LuceneFileClient _luceneFileClient;

        public DataLoader(
            CardDatabase cardDatabase,
            CardFilesConfig cardFilesConfig,
            CardDataClientConfig clientConfig,
            ScryfallLocalCompressedBulkFileClient scryfallClient,
            LuceneSearch luceneSearch,
            LuceneFileClient luceneFileClient)
        {
            _cardDatabase = cardDatabase;
            _cardFilesConfig = cardFilesConfig;
            _clientConfig = clientConfig;
            _scryfallClient = scryfallClient;
            _luceneSearch = luceneSearch;
            _luceneFileClient = luceneFileClient;
        }

        public async Task LoadData()
        {
            var atomicCardModels = await _scryfallClient.GetSlimDistinctCards(_cardFilesConfig.CardsUrl);
            _cardDatabase.AtomicCards = atomicCardModels;
            // ToFrozenDictionary throws on a duplicate key, so two cards that share an MJId or an
            // oracle id make loading fail. Both lookups are built from the same list that was just
            // assigned.
            _cardDatabase.AtomicCardLookupByMJId = _cardDatabase.AtomicCards.ToFrozenDictionary(c => c.MJId);
            _cardDatabase.AtomicCardLookupByScryfallOracleId = _cardDatabase.AtomicCards.ToFrozenDictionary(c => c.ScryfallOracleId);

            // The index files must exist on disk before the searcher and the writer are opened on
            // that folder name.
            await _luceneFileClient.EnsureIndexDownloaded(_clientConfig, _cardFilesConfig);
            _luceneSearch.OpenIndexSearcher(_cardFilesConfig.IndexBaseFilename);
            _luceneSearch.OpenIndexWriter(_cardFilesConfig.IndexBaseFilename);
        }
    }
}
