/*
 * Builds a Lucene index of cards and packs it for download. AsLuceneDocument maps a
 * CardProcessingModel to a Document, taking most fields from its SlimCardModel and the TCGplayer
 * product id and converted mana cost from the source card. OutputIndex writes the documents into a
 * freshly created index folder and commits them. GZipFolder then packs the folder's files as a zip
 * archive inside a gzip file next to it. The nested processing models carry each card's source
 * data and slim model through that pipeline.
 */
using System.Collections.Frozen;
using System.IO.Compression;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Store;
using MtgCardKeeper.WasmShared.ClientModels;
using MtgCardKeeper.WasmShared.ClientModels.MtgJson.CardAtomicModels;

namespace MtgCardKeeper.WasmShared.Data
{
    public static class LuceneIndexCreatorExtensions
    {
        /// <summary>
        /// A card lacking a name or set code yields an empty Document rather than null. Otherwise
        /// SourceCard must be non-null, because its identifiers and convertedManaCost are read
        /// below.
        /// </summary>
        public static Document AsLuceneDocument(this LuceneIndexCreator.CardProcessingModel card)
        {
            SlimCardModel c = card.CardSlimModel;
            
            Document doc = new Document();
            if (c.Name == null || c.SetCode == null)
            {
                Console.WriteLine("Null value in card. Name: " + c.Name + ", Set: " + c.SetCode);
                return doc;
            }

            // Index the textual parts of the card with TextField and StringField
            doc.Add(new TextField("name", c.Name, Field.Store.YES));
            // MJId and ScryfallOracleId are stored as base64 text in untokenized indexed fields,
            // so they match only as whole terms. ScryfallUuid is stored as raw bytes and is not
            // searchable.
            doc.Add(new Field("MJId", c.MJId.ToBase64(), new FieldType
            {
                IsStored = true,
                IsIndexed = true,
                IsTokenized = false
            }));
            doc.Add(new StoredField("ScryfallUuid", c.ScryfallUuid.ToByteArray()));
            doc.Add(new Field("ScryfallOracleId", c.ScryfallOracleId.ToBase64(), new FieldType
            {
                IsStored = true,
                IsIndexed = true,
                IsTokenized = false
            }));
            // The boolean is indexed as the string "1" or "0", so queries must use those terms.
            doc.Add(new StringField("IsAtomic", c.IsAtomic ? "1" : "0", Field.Store.YES));
            // Text is tokenized for search but not stored, and null text is indexed as an empty
            // string.
            doc.Add(new TextField("text", c.Text ?? "", Field.Store.NO));
            // StringField is not analyzed, so set code and rarity are lowercased here so that
            // matching terms can be written in lowercase. The rarity is the enum name in
            // lowercase.
            doc.Add(new StringField("set", c.SetCode.ToLowerInvariant(), Field.Store.YES));
            doc.Add(new StringField("rarity", c.RarityEnum.ToString().ToLowerInvariant(), Field.Store.YES));

            if (card.SourceCard.identifiers.tcgplayerProductId != null)
            {
                // The field is named after the TcgPlayerMobile import type's id enum and holds the
                // product id as decimal text.
                doc.Add(new StringField(ImportModels.ImportType.TcgPlayerMobile.ImportIdEnum.ToString(), card.SourceCard.identifiers.tcgplayerProductId.Value.ToString(), Field.Store.YES));
            }

            IndexLegalities(c, doc);

            // Add fields for power and toughness if present
            if (!string.IsNullOrWhiteSpace(c.Power))
            {
                doc.Add(new StringField("power", c.Power.ToLowerInvariant(), Field.Store.YES));
            }

            if (!string.IsNullOrWhiteSpace(c.Toughness))
            {
                doc.Add(new StringField("toughness", c.Toughness.ToLowerInvariant(), Field.Store.YES));
            }

            if (!string.IsNullOrWhiteSpace(c.ManaCost))
            {
                doc.Add(new StringField("manaCost", c.ManaCost, Field.Store.YES));
            }
            // A fractional value is truncated toward zero by the int cast. The INT32 numeric type
            // makes the field usable for numeric range queries.
            doc.Add(new Int32Field("convertedManaCost", (int)card.SourceCard.convertedManaCost, new FieldType { IsStored = true, IsIndexed = true, IsTokenized = false, NumericType = NumericType.INT32 }));

            return doc;
        }

        static private void IndexLegalities(SlimCardModel c, Document d)
        {
            // This adds one "legal" term for each flag set on the card. A card legal in several
            // formats therefore has several values under the same field name and matches a term
            // query for any of them.
            foreach (var value in Enum.GetValues<LegalitiesFlags>())
            {
                if (c.LegalitiesEnum.HasFlag(value))
                {
                    d.Add(new StringField("legal", value.ToString().ToLowerInvariant(), Field.Store.YES));
                }
            }
        }
    }

    public class LuceneIndexCreator
    {
        private readonly LuceneConfig _luceneConfig;

        public LuceneIndexCreator(LuceneConfig luceneConfig)
        {
            _luceneConfig = luceneConfig;
        }

        public void OutputIndex(IEnumerable<Document> documents, string outDir, string outFilename)
        {
            var path = Path.Combine(outDir, outFilename);
            Console.WriteLine("Indexing to directory '" + path + "'...");

            var dir = FSDirectory.Open(path);
            // CREATE mode discards any existing index at the path instead of appending to it.
            var indexConfig = _luceneConfig.GetIndexWriterConfig(true);
            indexConfig.OpenMode = OpenMode.CREATE;

            using (var indexer = new IndexWriter(dir, indexConfig))
            {
                // The commit and the writer's disposal finish before GZipFolder reads the files,
                // so the archive holds the complete index.
                indexer.AddDocuments(documents);
                indexer.Commit();
            }

            GZipFolder(path);
        }
        public void GZipFolder(string folderPath)
        {
            // Determine the directory of the folder
            string outputDirectory = Path.GetDirectoryName(folderPath);


            // Determine the output file path (e.g., "C:/path/to/database.gz")
            string outputFilePath = Path.Combine(outputDirectory, Path.GetFileName(folderPath) + ".gz");
            Console.WriteLine("Outputting to: '" + Path.Combine(outputDirectory, Path.GetFileName(folderPath) + ".gz\'"));
            // Open a file stream to write the resulting .gz file
            using (var fileStream = new FileStream(outputFilePath, FileMode.Create))
            {
                // Create a new GZipStream with the output file stream
                using (var gZipStream = new GZipStream(fileStream, CompressionMode.Compress))
                {
                    // Create a zip archive within the GZipStream
                    using (var archive = new ZipArchive(gZipStream, ZipArchiveMode.Create))
                    {
                        // Retrieve all files in the specified folder and add them to the archive
                        var files = Directory.GetFiles(folderPath);
                        // Only top-level files are added, each under its bare name, which matches
                        // the flat layout that LuceneFileClient.DownloadIndex extracts.
                        foreach (var file in files)
                        {
                            // Entry creation and file reading occur in sequence
                            archive.CreateEntryFromFile(file, Path.GetFileName(file));
                        }
                    } // ZipArchive is disposed here, finishing the archive
                } // GZipStream is disposed here, finalizing the compressed .gz file
            } // FileStream is disposed here, releasing the file
        }

        public class SetProcessingModel
        {
            public string? ReleaseDate { get; set; }
            public ClientModels.MtgJson.Set? SourceSet { get; set; }

        }
        /// <summary>
        /// Groups one card's source printing, its atomic source, its variant printings and the
        /// derived slim model. Set, Variants and CardSlimModel start as empty instances, so they
        /// are never null unless null is assigned.
        /// </summary>
        public class CardProcessingModel
        {
            public SetProcessingModel Set { get; set; } = new SetProcessingModel();
            public bool IsAtomic { get; set; }
            public List<ClientModels.MtgJson.CardSet> Variants { get; set; } = new List<ClientModels.MtgJson.CardSet>();
            public SlimCardModel CardSlimModel { get; set; } = new SlimCardModel();
            public ClientModels.MtgJson.CardSet? SourceCard { get; set; }
            public CardAtomic? SourceAtomicCard { get; set; }

        }
    }
}
