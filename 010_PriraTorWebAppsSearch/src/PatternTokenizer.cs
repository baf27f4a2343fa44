using Lucene.Net.Analysis.Util;
using Lucene.Net.Util;
using System.IO;
using System.Text.RegularExpressions;

namespace PriraTor.WebApps.Search
{
    public sealed class PatternTokenizer : CharTokenizer
    {
        private readonly Regex _pattern;

        public PatternTokenizer(TextReader input, Regex pattern, int bufferSize)
            : base(LuceneVersion.LUCENE_48, input)
        {
            _pattern = pattern;
        }

        /// <summary>
        /// CharTokenizer asks this for each character; true keeps it in the current token, false
        /// ends it.
        /// </summary>
        protected override bool IsTokenChar(int c)
        {
            return !_pattern.IsMatch(((char)c).ToString());
        }
    }
}
