using System;

namespace Tormera.Common.Text
{
    public static class DateTimeTokenExtensions
    {
        private static readonly DateTimeTokenReplacer Replacer = new DateTimeTokenReplacer();

        /// <summary>Replaces the date and time tokens of the text with the parts of the given time.</summary>
        public static string ReplaceTokensFrom(this string text, DateTime time)
        {
            return Replacer.ReplaceTokens(text, time);
        }
    }
}
