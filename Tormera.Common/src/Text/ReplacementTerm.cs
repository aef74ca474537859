using System;
using System.Text.RegularExpressions;

namespace Tormera.Common.Text
{
    /// <summary>
    /// One token: a regular expression and the function that gives the text for each match, from
    /// the source object and the match.
    /// </summary>
    public class ReplacementTerm<T>
    {
        public ReplacementTerm(string pattern, Func<T, Match, string> replacement)
        {
            Pattern = new Regex(pattern, RegexOptions.CultureInvariant);
            Replacement = replacement;
        }

        public Regex Pattern { get; }

        public Func<T, Match, string> Replacement { get; }
    }
}
