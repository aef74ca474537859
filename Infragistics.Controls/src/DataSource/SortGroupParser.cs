/*
 * Turns a comma-separated sort or group description into one action call per non-empty entry with
 * the property name, a direction and an optional display name. Each entry is read as
 * space-separated tokens: property, then an optional direction, then an optional as clause whose
 * name sits in single quotes, e.g. Name desc as 'Full Name', Age.
 */
using System;
using System.ComponentModel;

namespace Infragistics.Controls.DataSource
{
    internal class SortGroupParser
    {
        public void Parse(String text, Action<String, ListSortDirection, String> action)
        {
            if (text == null)
            {
                return;
            }

            // Splitting on commas first means no display name can contain a comma.
            String[] sorts = text.Split(',');
            foreach (String sortString in sorts)
            {
                String rsort = sortString.Trim();
                if (string.IsNullOrEmpty(rsort) == false)
                {
                    String rprop = "";
                    int i = 0;
                    for (; i < rsort.Length; i++)
                    {
                        if (rsort[i] == ' ')
                        {
                            break;
                        }

                        rprop += rsort[i].ToString();
                    }

                    // Steps over the space that ended the property; with no space, i passes the
                    // end and the loops below read nothing.
                    i++;

                    string dir = "";
                    for (; i < rsort.Length; i++)
                    {
                        if (rsort[i] == ' ')
                        {
                            break;
                        }

                        dir += rsort[i].ToString();
                    }

                    dir = dir.ToLower();
                    // Only desc in any case gives Descending; asc, an empty token or anything else
                    // gives Ascending.
                    ListSortDirection rdir = dir == "desc" ? ListSortDirection.Descending : ListSortDirection.Ascending;

                    string displayName = "";
                    // Covers a direction left out, as in Name as 'Label'; the direction then stays
                    // Ascending.
                    if (dir == "as")
                    {
                        i++;
                        displayName = this.GetDisplayName(rsort, i);
                    }
                    else
                    {
                        i++;
                        string nextPart = "";
                        for (; i < rsort.Length; i++)
                        {
                            if (rsort[i] == ' ')
                            {
                                break;
                            }

                            nextPart += rsort[i].ToString();
                        }

                        // Any other third token is ignored and no display name is reported.
                        if (nextPart.ToLower() == "as")
                        {
                            // skip the rest of the part
                            i++;
                            displayName = this.GetDisplayName(rsort, i);
                        }
                    }

                    if (action != null)
                    {
                        // An empty name, including two quotes with nothing between, is passed as
                        // null.
                        action(rprop, rdir, displayName == "" ? null : displayName);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text after the first single quote up to the next; with no closing quote it
        /// takes the rest, with no quote at all it returns an empty string.
        /// </summary>
        private string GetDisplayName(string sort, int pos)
        {
            string displayName = "";
            bool captureName = false;
            for (; pos < sort.Length; pos++)
            {
                if (captureName && sort[pos] == '\'')
                {
                    break;
                }

                if (captureName)
                {
                    displayName += sort[pos].ToString();
                }

                if (captureName == false && sort[pos] == '\'')
                {
                    captureName = true;
                }
            }

            return displayName;
        }
    }
}
