namespace Tormera.Common.Text
{
    /// <summary>
    /// Applies its terms in the order given, each to the text the previous one left.
    /// </summary>
    public class TokenReplacer<T> : ITokenReplacer<T>
    {
        private readonly ReplacementTerm<T>[] _terms;

        public TokenReplacer(params ReplacementTerm<T>[] terms)
        {
            _terms = terms;
        }

        public string ReplaceTokens(string text, T source)
        {
            if (text == null)
            {
                return null;
            }

            foreach (var term in _terms)
            {
                text = term.Pattern.Replace(text, m => term.Replacement(source, m) ?? string.Empty);
            }

            return text;
        }
    }
}
