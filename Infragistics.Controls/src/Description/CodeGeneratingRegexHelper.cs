/*
 * Replaces regex matches in a string with text chosen by a callback, working from the last match
 * back to the first so that each splice leaves the indexes of the earlier matches valid.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Helper class to do reverse order regex matching
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    internal class CodeGeneratingRegexHelper
    {
        private Regex _pattern;
        /// <summary>
        /// The pattern is compiled once and reused for every Execute call.
        /// </summary>
        public CodeGeneratingRegexHelper(string pattern)
        {
            _pattern = new Regex(pattern);
        }

        /// <summary>
        /// The callback gets a group accessor, the match index and the match length. It returns
        /// null to keep the match, replacement text to swap it in, or an empty string to delete it
        /// along with the whitespace before it.
        /// </summary>
        public string Execute(string input, Func<Func<int, string>, int, int, string> onMatch)
        {
            MatchCollection matches = _pattern.Matches(input);
            if (matches != null && matches.Count > 0)
            {
                List<Match> revMatches = new List<Match>();

                foreach (Match match in matches)
                    revMatches.Add(match);

                // Working backwards means a splice changes only text at or after the current
                // match, which the earlier matches do not cover.
                revMatches.Reverse();

                foreach (Match revMatch in revMatches)
                {
                    // Group values are read from the match, which holds text from the original
                    // input, not from the partly edited string; group 0 is the whole match.
                    Func<int, string> matchGet = x => revMatch.Groups[x].Value;
                    int startIndex = revMatch.Index;
                    int length = revMatch.Length;

                    string newStr = onMatch(matchGet, startIndex, length);

                    if (newStr != null)
                    {
                        string str2;

                        // For an empty replacement the removed range grows backwards over spaces
                        // and tabs up to a line break. In "a\n  X" with X at index 4, the walk
                        // passes two spaces, stops at the LF at index 1, and the result is "a".
                        if (newStr.Length == 0)
                        {
                            int i = startIndex - 1;

                            for (; i > 0; i--)
                            {
                                if (input[i] == '\n')
                                {
                                    if (i > 0 && input[i - 1] == '\r')
                                    {
                                        i--;
                                        length++;
                                    }

                                    break;
                                }
                                else if (input[i] != ' ' && input[i] != '\t')
                                {
                                    i++;
                                    length--;
                                    break;
                                }
                                else
                                {
                                    length++;
                                }
                            }

                            startIndex = i;
                        }

                        // A match at index 0 leaves i at -1 because the loop never runs; the start
                        // is clamped to 0, so only the match itself is removed.
                        if (startIndex < 0)
                        {
                            startIndex = 0;
                        }

                        string part1 = input.Substring(0, startIndex);
                        str2 = input.Substring(startIndex + length, input.Length - (startIndex + length));
                        input = part1 + newStr + str2;
                    }
                }
            }

            // With no matches, the input is returned unchanged.
            return input;
        }
    }
}
