/*
 * Supplies the Lucene version and analyzer shared by this code, and builds index writer
 * configurations from them.
 */
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Analysis.Util;
using Lucene.Net.Index;
using Lucene.Net.Util;

namespace MtgCardKeeper.WasmShared.Data
{
    public class LuceneConfig
    {
        private const LuceneVersion luceneVersion = LuceneVersion.LUCENE_48;

        public LuceneVersion LuceneVersion => luceneVersion;

        public IndexWriterConfig GetIndexWriterConfig(bool shouldCreate = false)
        {
            var indexWriterConfig = new IndexWriterConfig(LuceneVersion, Analyzer);
            // Without the flag the open mode stays at Lucene's default, which appends to an
            // existing index or creates a new one.
            if (shouldCreate)
            {
                indexWriterConfig.OpenMode = OpenMode.CREATE;
            }
            return indexWriterConfig;
        }

        /// <summary>
        /// The empty stop-word set means no words are dropped during analysis, so common words stay
        /// searchable.
        /// </summary>
        public Analyzer Analyzer { get; } = new StandardAnalyzer(luceneVersion, CharArraySet.EMPTY_SET);

    }
}
