/*
 * The sort order of a list as it is kept in one string (GridSortManager.ItemSortOrder,
 * SelectableSites.SortOrder): the members sorted on, first one first, separated by commas, each
 * followed by " desc" when it sorts in descending order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tormera.Common.Sorting
{
    public class SortOrder
    {
        private const string DescendingSuffix = " desc";

        public SortOrder(IEnumerable<(string Member, bool Descending)> entries)
        {
            Entries = entries.ToList();
        }

        public IReadOnlyList<(string Member, bool Descending)> Entries { get; }

        public static SortOrder Parse(string text)
        {
            var entries = (text ?? string.Empty)
                .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Select(part => part.EndsWith(DescendingSuffix, StringComparison.OrdinalIgnoreCase)
                    ? (part.Substring(0, part.Length - DescendingSuffix.Length).Trim(), true)
                    : (part, false));
            return new SortOrder(entries);
        }

        public override string ToString()
        {
            return string.Join(",", Entries.Select(e => e.Descending ? e.Member + DescendingSuffix : e.Member));
        }
    }
}
