/*
 * Turns a comma-separated list of entries like operand(field) with an optional as-name suffix into
 * one action call per well-formed entry; malformed entries, unknown operands and empty fields are
 * skipped silently. E.g. sum(Price) as Total, count(Id) yields (Price, Sum, Total) and (Id, Count,
 * null).
 */
using System;

namespace Infragistics.Controls.DataSource
{
    internal class SummaryParser
    {
        public void Parse(String text, Action<String, DataSourceSummaryOperand, String> action)
        {
            if (text == null)
            {
                return;
            }

            String[] parts = text.Split(',');
            foreach (var part in parts)
            {
                var partTrimmed = part.Trim();

                String cat = "";
                int i = 0;

                for (i = 0; i < partTrimmed.Length; i++)
                {
                    if (partTrimmed[i] == '(')
                    {
                        break;
                    }
                    cat += partTrimmed[i].ToString();
                }

                // No opening parenthesis, which also skips empty entries.
                if (i == partTrimmed.Length)
                {
                    continue;
                }

                // Operands are trimmed and matched in any case, so AVG (x) is accepted.
                cat = cat.Trim().ToLower();

                // The initial Count is always replaced or the entry skipped by the default case.
                DataSourceSummaryOperand operand = DataSourceSummaryOperand.Count;
                switch (cat)
                {
                    case "avg": operand = DataSourceSummaryOperand.Average; break;
                    case "sum": operand = DataSourceSummaryOperand.Sum; break;
                    case "min": operand = DataSourceSummaryOperand.Min; break;
                    case "max": operand = DataSourceSummaryOperand.Max; break;
                    case "count": operand = DataSourceSummaryOperand.Count; break;
                    default: continue;
                }

                i++;
                String field = "";
                // The field is taken verbatim and not trimmed, so sum( Price ) reports Price with
                // its surrounding spaces.
                for (; i < partTrimmed.Length; i++)
                {
                    if (partTrimmed[i] == ')')
                    {
                        break;
                    }
                    field += partTrimmed[i].ToString();
                }

                if (field.Length == 0)
                {
                    continue;
                }

                // Skips an entry whose closing parenthesis is missing.
                if (i >= partTrimmed.Length || partTrimmed[i] != ')')
                {
                    continue;
                }

                i++;

                String displayName = null;
                // Any suffix must be a single space, lowercase as, and another space; the as test
                // is case-sensitive, unlike the operand.
                if (i < partTrimmed.Length)
                {
                    if (partTrimmed[i] != ' ')
                    {
                        continue;
                    }

                    i++;

                    if (i + 2 > partTrimmed.Length || partTrimmed.Substring(i, 2) != "as")
                    {
                        continue;
                    }

                    i += 2;

                    if (i >= partTrimmed.Length || partTrimmed[i] != ' ')
                    {
                        continue;
                    }

                    i++;

                    // Everything after the as and its space is the name verbatim, quotes included;
                    // since the entry was trimmed, the name is never empty here.
                    displayName = partTrimmed.Substring(i, partTrimmed.Length - i);
                }

                if (null != action)
                {
                    action(field, operand, displayName);
                }
            }
        }
    }
}
