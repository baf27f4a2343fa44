/*
 * Chooses tokenization by field: "allData" is split at each "~~", any other field stays one token
 * holding its whole value, and every token is then lowercased.
 */
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Core;
using Lucene.Net.Util;
using System.IO;
using System.Text.RegularExpressions;

namespace PriraTor.WebApps.Search
{
    public class CustomSearchAnalyzer : Analyzer
    {
        private readonly LuceneVersion _version;

        /// <summary>
        /// Per-field reuse keeps a separate cached component chain for each field name, since the
        /// chain differs by field.
        /// </summary>
        public CustomSearchAnalyzer(LuceneVersion version)
            : base(PER_FIELD_REUSE_STRATEGY)
        {
            _version = version;
        }

        protected override TokenStreamComponents CreateComponents(string fieldName, TextReader reader)
        {
            Tokenizer source;
            if (fieldName == "allData")
            {
                source = new PatternTokenizer(reader, new Regex("~~"), -1);
            }
            else
            {
                source = new KeywordTokenizer(reader);
            }

            TokenStream filter = new LowerCaseFilter(_version, source);

            return new TokenStreamComponents(source, filter);
        }
    }
}
