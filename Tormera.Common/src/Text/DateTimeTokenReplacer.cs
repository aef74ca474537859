/*
 * Turns the date and time tokens of a text into parts of a given time by handing the base
 * TokenReplacer seven terms, each a pattern with a formatter that reads only the time and ignores
 * the match. The terms run in the order listed, each on the text the one before left. All formats
 * use the invariant culture.
 */
using System;
using System.Globalization;

namespace Tormera.Common.Text
{
    /// <summary>
    /// Date and time tokens: {Year}, {ShortYear}, {Month}, {Day}, {Hour}, {Minute}, {Second}, all
    /// zero-padded numbers.
    /// </summary>
    public class DateTimeTokenReplacer : TokenReplacer<DateTime>
    {
        /// <summary>
        /// Every part is padded to two digits, except {Year} at four, so a time of 7:08:09 turns
        /// "{Hour}{Minute}{Second}" into "070809".
        /// </summary>
        public DateTimeTokenReplacer() : base(
            new ReplacementTerm<DateTime>("{Year}", (t, m) => t.ToString("yyyy", CultureInfo.InvariantCulture)),
            new ReplacementTerm<DateTime>("{ShortYear}", (t, m) => t.ToString("yy", CultureInfo.InvariantCulture)),
            new ReplacementTerm<DateTime>("{Month}", (t, m) => t.ToString("MM", CultureInfo.InvariantCulture)),
            new ReplacementTerm<DateTime>("{Day}", (t, m) => t.ToString("dd", CultureInfo.InvariantCulture)),
            new ReplacementTerm<DateTime>("{Hour}", (t, m) => t.ToString("HH", CultureInfo.InvariantCulture)),
            new ReplacementTerm<DateTime>("{Minute}", (t, m) => t.ToString("mm", CultureInfo.InvariantCulture)),
            new ReplacementTerm<DateTime>("{Second}", (t, m) => t.ToString("ss", CultureInfo.InvariantCulture)))
        {
        }
    }
}
