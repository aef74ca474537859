using System;
using Tormera.Common.Text;

namespace Tormera.Common
{
    public static class TokenReplacerExtensions
    {
        /// <summary>
        /// Replaces the tokens of the text with values of the source, through the token replacer
        /// the container holds for the source's type (for a time, the date and time tokens when it
        /// holds none); the text stands unchanged when there is none.
        /// </summary>
        public static string ReplaceTokensFrom<T>(this string text, T source)
        {
            var replacer = ObjectFactory.TryGetInstance<ITokenReplacer<T>>();
            if (replacer == null && source is DateTime time)
            {
                return DateTimeTokenExtensions.ReplaceTokensFrom(text, time);
            }

            return replacer == null ? text : replacer.ReplaceTokens(text, source);
        }
    }
}
