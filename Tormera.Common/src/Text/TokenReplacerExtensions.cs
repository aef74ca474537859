namespace Tormera.Common.Text
{
    public static class TokenReplacerExtensions
    {
        /// <summary>
        /// Replaces the tokens of the text with values of the source, through the token replacer
        /// the container holds for the source's type; the text stands unchanged when it holds none.
        /// </summary>
        public static string ReplaceTokensFrom<T>(this string text, T source)
        {
            var replacer = ObjectFactory.TryGetInstance<ITokenReplacer<T>>();
            return replacer == null ? text : replacer.ReplaceTokens(text, source);
        }
    }
}
