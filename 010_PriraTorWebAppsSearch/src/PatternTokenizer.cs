/*
 * Splits the whole input on a regular expression and emits the text between matches as terms with
 * their character offsets. Reset does all the work by reading the input and filling a token list.
 * IncrementToken then hands out that list one entry at a time, and End reports the text length as
 * the final offset, so Reset must run before the other two.
 */
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.TokenAttributes;
using System.IO;
using System.Text.RegularExpressions;

namespace PriraTor.WebApps.Search
{
    public sealed class PatternTokenizer : Tokenizer
    {
        private readonly Regex _pattern;
        private readonly ICharTermAttribute _term;
        private readonly IOffsetAttribute _offset;
        private readonly List<(int Start, string Text)> _tokens = new();
        private int _next;
        private int _end;

        public PatternTokenizer(TextReader input, Regex pattern, int bufferSize)
            : base(input)
        {
            _pattern = pattern;
            _term = AddAttribute<ICharTermAttribute>();
            _offset = AddAttribute<IOffsetAttribute>();
        }

        /// <summary>
        /// Reads the whole input and splits it on the pattern: the text between two matches is a
        /// token, empty ones are skipped.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            string text = m_input.ReadToEnd();
            _tokens.Clear();
            _next = 0;
            _end = text.Length;
            int start = 0;
            // The appended null marks the end of the text, so the piece after the last separator
            // is emitted too; for "a~~~~b" this gives "a", skips the empty gap at index 3, then
            // "b".
            foreach (Match match in _pattern.Matches(text).Append(null))
            {
                int end = match?.Index ?? text.Length;
                if (end > start)
                    _tokens.Add((start, text.Substring(start, end - start)));
                start = end + (match?.Length ?? 0);
            }
        }

        public override bool IncrementToken()
        {
            ClearAttributes();
            if (_next == _tokens.Count)
                return false;
            var (start, token) = _tokens[_next++];
            _term.SetEmpty().Append(token);
            _offset.SetOffset(CorrectOffset(start), CorrectOffset(start + token.Length));
            return true;
        }

        public override void End()
        {
            base.End();
            _offset.SetOffset(CorrectOffset(_end), CorrectOffset(_end));
        }
    }
}
