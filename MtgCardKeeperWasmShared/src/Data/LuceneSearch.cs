/*
 * Keeps a Lucene card index searchable and writable by holding one searcher and one writer open
 * over the same directory. Searches run against the searcher and return card identifiers. Marking
 * a card as owned rewrites its matching documents with a collection flag field, commits, reopens
 * both handles so later searches see the change, and copies the index to browser storage.
 * OpenIndexSearcher and OpenIndexWriter must both run before any search or ownership update.
 */
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.ImportModels;
using KristofferStrube.Blazor.FileSystem;
using Lucene.Net.QueryParsers.Classic;

namespace MtgCardKeeper.WasmShared.Data;
public class LuceneSearch(LuceneFileClient luceneFileClient, CardFilesConfig cardFilesConfig, LuceneConfig luceneConfig)
{
    LuceneFileClient lfc = luceneFileClient;
    CardFilesConfig filesConfig = cardFilesConfig;
    LuceneConfig config = luceneConfig;
    private IndexWriter indexWriter;
    private IndexSearcher searcher;
    /// <summary>
    /// An atomic id updates only atomic documents. A printing is flagged twice: once on its own
    /// document, and once, through a copy of the id with IsAtomic set, on the atomic document. This
    /// lets both kinds of search filter by collection.
    /// </summary>
    public async Task MarkCardAsOwned(CardIdentifier cardId, Guid collectionId, String cardText)
    {
        if (cardId.IsAtomic)
        {
            await this.AddOwnedCardToIndex(cardId, collectionId, cardText);
        }
        else
        {
            await this.AddOwnedCardToIndex(cardId, collectionId, cardText);
            var altCardId = new CardIdentifier(cardId.MJId, cardId.ScryfallUuid, cardId.ScryfallOracleId, true);
            await this.AddOwnedCardToIndex(altCardId, collectionId, cardText);
        }
    }
    /// <summary>
    /// Atomic documents are matched by oracle id and printings by MJId, both on their Base64 string
    /// form, the form AsCardIdentifier decodes. At most 100 matches are rewritten.
    /// </summary>
    private async Task AddOwnedCardToIndex(CardIdentifier cardId, Guid collectionId, String cardText) {
        var luceneQuery = new BooleanQuery();

        TopDocs topDocs;
        if (cardId.IsAtomic)
        {
            var atomicTerm = new TermQuery(new Term("IsAtomic", "1"));
            var oracleTerm = new TermQuery(new Term("ScryfallOracleId", cardId.ScryfallOracleId.ToBase64()));

            luceneQuery.Add(atomicTerm, Occur.MUST);
            luceneQuery.Add(oracleTerm, Occur.MUST);
        }
        else
        {
            var atomicTerm = new TermQuery(new Term("IsAtomic", "0"));

            var mjIdTerm = new TermQuery(new Term("MJId", cardId.MJId.ToBase64()));

            luceneQuery.Add(atomicTerm, Occur.MUST);
            luceneQuery.Add(mjIdTerm, Occur.MUST);
        }

        // Reads the stored copies before the delete below removes them, so they can be re-added.
        topDocs = this.searcher.Search(luceneQuery, 100);
        System.Console.WriteLine($"Matching results: {topDocs.TotalHits}, {luceneQuery.ToString()}");

        System.Console.WriteLine("Adding field " + collectionId.ToAlphaNum());

        // Deletes every document the query matches, once: a delete also reaches the copies added
        // before it, so one for each match would drop the copies already re-added.
        this.indexWriter.DeleteDocuments(luceneQuery);

        foreach (var document in topDocs.ScoreDocs.Select(d => AsIndexableDocument(searcher.Doc(d.Doc)))) {
            // The field is named after the collection and holds "1", which is the term
            // ConditionallyGetCollectionFilter looks up. A null card text is added as empty.
            document.Add(new StringField(collectionId.ToAlphaNum(), "1", Field.Store.YES));
            document.Add(new TextField("text", cardText ?? "", Field.Store.YES));
            this.indexWriter.AddDocument(document);
        }

        // The searcher only sees commits made before it was opened, so after commit both handles
        // are closed and reopened for the next update.
        this.indexWriter.Commit();
        this.indexWriter.Dispose();
        this.indexWriter = null;

        this.searcher.IndexReader.Dispose();
        this.searcher = null;
        this.OpenIndexSearcher(filesConfig.IndexBaseFilename);
        this.OpenIndexWriter(filesConfig.IndexBaseFilename);

        await lfc.CopyIndexFromSystemIOToBrowserLocalStorage(filesConfig);
    }

    public record PagedResult()
    {
        public List<CardIdentifier> CardIds { get; set; }
        public int TotalPages { get; set; }
    };

    public string BaseUrl { get; set; }

    /// <summary>
    /// The query is parsed with "text" as the default field and AND between terms, so "goblin
    /// haste" needs both words. A malformed query throws. Hits must also match the IsAtomic flag
    /// and, when an id is given, the collection filter.
    /// </summary>
    public CardIdentifier[] GetCardsByQueryAsIds(String query, int page, bool filterIsAtomic, Guid? collectionId = null, bool shouldExcludeCollected = false)
    {
        if (collectionId.HasValue) {
            System.Console.WriteLine($"Filtering by collection: {collectionId} as {collectionId.Value.ToAlphaNum()}");
        }

        // Page 0 covers hits 0–23 and page 2 covers hits 48–71.
        var pageSize = 24;

        var queryParser = new QueryParser(config.LuceneVersion, "text", config.Analyzer);
        queryParser.DefaultOperator = Operator.AND;
        Query querySpecParsed = queryParser.Parse(query);
        var atomicQuery = new TermQuery(new Term("IsAtomic", filterIsAtomic ? "1" : "0"));
        var bQuery = new BooleanQuery();
        bQuery.Add(querySpecParsed, Occur.MUST);
        bQuery.Add(atomicQuery, Occur.MUST);
        Filter collectionFilter = ConditionallyGetCollectionFilter(collectionId, shouldExcludeCollected);

        (var pageEndIdx, var pageStartIdx) = BuildPagingCriteria(page, pageSize);

        System.Console.WriteLine($"Searching with query |{bQuery.ToString()}| and filter |{collectionFilter?.ToString()}|");
        TopDocs foundDocs = searcher.Search(bQuery, collectionFilter, pageEndIdx);
        LogSearchResults(pageStartIdx, pageSize, foundDocs);

        // A page past the last hit yields an empty array.
        return foundDocs.ScoreDocs.Skip(pageStartIdx).Select(d => searcher.Doc(d.Doc)).Select(d => AsCardIdentifier(d)).ToArray();

    }

    private void LogSearchResults(int numberToSkip, int pageSize, TopDocs topDocs) {
        // Pages uses integer division, so 50 hits logs 2 rather than 3.
        Console.WriteLine($"Matching results, TotalHits: {topDocs.TotalHits}, ScoreDocs.Length: {topDocs.ScoreDocs.Length}, Pages: {topDocs.TotalHits / pageSize}");
        if (topDocs.TotalHits > 0) {
            var doc = searcher.Doc(topDocs.ScoreDocs[0].Doc);
            if (topDocs.TotalHits < 10) {
                var docIds = topDocs.ScoreDocs.Skip(numberToSkip).Select(d => searcher.Doc(d.Doc)).Select(d => d.Get("MJId")).ToList();
                Console.WriteLine($"MJIds: {String.Join(",", docIds)}");
            }
            Console.WriteLine($"First result: {doc.ToString()}");
        }
    }

    private (int, int) BuildPagingCriteria(int page, int pageSize)
    {
        var pageEndIdx = pageSize * (page + 1);
        var pageStartIdx = pageSize * page;
        if (page == -1)
        {
            pageEndIdx = int.MaxValue;
            pageStartIdx = 0;
        }

        return (pageEndIdx, pageStartIdx);
    }

    /// <summary>
    /// In Lucene a BooleanQuery with only MUST_NOT matches nothing, so exclusion pairs it with
    /// MatchAllDocsQuery to keep every document not flagged "1" for the collection. With no
    /// collection id, null means no filter.
    /// </summary>
    private static Filter? ConditionallyGetCollectionFilter(Guid? collectionId, bool shouldExclude)
    {
        if (collectionId.HasValue)
        {
            if (shouldExclude)
            {
                var negativeQuery = new BooleanQuery();
                var allDocsQuery = new MatchAllDocsQuery();
                negativeQuery.Add(allDocsQuery, Occur.MUST);
                var excludeQuery = new TermQuery(new Term(collectionId.Value.ToAlphaNum(), "1"));
                negativeQuery.Add(excludeQuery, Occur.MUST_NOT);
                return new QueryWrapperFilter(negativeQuery);
            }
            else
            {
                return new QueryWrapperFilter(new TermQuery(new Term(collectionId.Value.ToAlphaNum(), "1")));
            }
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// The enum member's name is used as the field name, and the id must equal the stored term
    /// exactly. At most 100 hits are returned.
    /// </summary>
    public CardIdentifier[] GetCardsByImportIdAsCardIds(String importId, ImportIdEnum importIdEnum)
    {
        var importIdQuery = new TermQuery(new Term(importIdEnum.ToString(), importId));

        TopDocs foundDocs = this.searcher.Search(importIdQuery, 100);

        System.Console.WriteLine($"Matching results: {foundDocs.TotalHits}, {importIdQuery.ToString()}");
        return foundDocs.ScoreDocs.Select(d => searcher.Doc(d.Doc)).Select(d => AsCardIdentifier(d)).ToArray();
    }

    /// <summary>
    /// Any IsAtomic value other than "1" reads as a printing.
    /// </summary>
    private static CardIdentifier AsCardIdentifier(Document d) {
        return new CardIdentifier(
                d.Get("MJId").FromBase64AsGuid(),
                new Guid(d.GetBinaryValue("ScryfallUuid").Bytes),
                d.Get("ScryfallOracleId").FromBase64AsGuid(),
                d.Get("IsAtomic") == "1");
    }

    /// <summary>
    /// A document read back from the searcher holds every stored string as analyzed text and every
    /// number as stored-only, so each field gets back the type LuceneIndexCreator gave it before the
    /// document is re-added; otherwise exact id lookups and numeric queries would miss it.
    /// </summary>
    private static Document AsIndexableDocument(Document stored) {
        var document = new Document();
        foreach (var field in stored.Fields) {
            // The checks run in order: binary values stay stored-only, integers become Int32Field,
            // "name" and "text" become analyzed text, and everything else becomes an exact-match
            // StringField.
            document.Add(field.GetBinaryValue() != null ? new StoredField(field.Name, field.GetBinaryValue())
                : field.GetInt32Value() is int number ? new Int32Field(field.Name, number, Field.Store.YES)
                : field.Name is "name" or "text" ? new TextField(field.Name, field.GetStringValue(), Field.Store.YES)
                : new StringField(field.Name, field.GetStringValue(), Field.Store.YES));
        }
        return document;
    }

    public void OpenIndexSearcher(string indexName) {
        var indexPath = Path.Combine(Environment.CurrentDirectory, indexName);
        Console.WriteLine("Indexing to directory '" + indexPath + "'...");

        var indexReader = DirectoryReader.Open(FSDirectory.Open(indexPath));
        this.searcher = new IndexSearcher(indexReader);
    }

    /// <summary>
    /// Uses the unsynced directory so that Commit works in the browser file system.
    /// </summary>
    public void OpenIndexWriter(string indexName) {
        var indexPath = Path.Combine(Environment.CurrentDirectory, indexName);
        Console.WriteLine("Opening index for writing at directory '" + indexPath + "'...");

        // Open path for the index
        var dir = new UnsyncedFSDirectory(new DirectoryInfo(indexPath));

        var iwc = config.GetIndexWriterConfig(false);

        // Initialize IndexWriter
        indexWriter = new IndexWriter(dir, iwc);
    }

    /// <summary>
    /// The browser's file system lives in memory and has no fsync to call (Lucene's sync on commit
    /// fails there), so commits skip it.
    /// </summary>
    private class UnsyncedFSDirectory(DirectoryInfo path) : SimpleFSDirectory(path)
    {
        public override void Sync(ICollection<string> names)
        {
        }
    }
}
