namespace Tormera.Common.Text
{
    /// <summary>
    /// The token replacer of a type that takes its tokens from the replacer of a type it derives
    /// from (or implements).
    /// </summary>
    public class DelegatingTokenReplacer<T, TBase> : ITokenReplacer<T> where T : TBase
    {
        private readonly ITokenReplacer<TBase> _inner;

        public DelegatingTokenReplacer(ITokenReplacer<TBase> inner)
        {
            _inner = inner;
        }

        public string ReplaceTokens(string text, T source) => _inner.ReplaceTokens(text, source);
    }
}
