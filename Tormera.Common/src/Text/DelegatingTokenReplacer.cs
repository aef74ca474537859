namespace Tormera.Common.Text
{
    /// <summary>
    /// Replaces the tokens of a text from a <typeparamref name="T"/> with the replacer registered
    /// for its base type <typeparamref name="TBase"/>.
    /// </summary>
    public class DelegatingTokenReplacer<T, TBase> : ITokenReplacer<T>
        where T : TBase
    {
        private readonly ITokenReplacer<TBase> _baseReplacer;

        public DelegatingTokenReplacer(ITokenReplacer<TBase> baseReplacer)
        {
            _baseReplacer = baseReplacer;
        }

        public string ReplaceTokens(string text, T source) => _baseReplacer.ReplaceTokens(text, source);
    }
}
