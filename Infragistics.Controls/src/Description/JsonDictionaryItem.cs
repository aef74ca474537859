/*
 * Base node of a small JSON tree. ToJson creates a fresh JsonWriter, lets the overridable
 * ToJsonHelper write into it and returns the text; the base override writes nothing. Escape and
 * Unescape convert backslash, tab, double quote, carriage return and newline to and from their
 * backslash forms. The writers use Escape, and the parser uses Unescape on every string token.
 */
using System;
using System.Linq;
using System.Text;

namespace Infragistics.Controls.Description
{
    internal class JsonDictionaryItem
    {
        public string ToJson()
        {
            var sb = new JsonWriter();
            ToJsonHelper(sb);

            return sb.ToString();
        }

        /// <summary>
        /// Empty in the base class, so ToJson on a plain JsonDictionaryItem returns an empty
        /// string.
        /// </summary>
        internal protected virtual void ToJsonHelper(JsonWriter writer)
        {
        }
        protected string Escape(string val)
        {
            if (val == null)
            {
                return null;
            }

            // Backslashes are doubled first. If that step came later, it would also double the
            // backslashes just added for tabs, quotes and line breaks.
            return val.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        // unescapes any escaped strings when the json parser runs
        internal protected static string Unescape(string val)
        {
            if (val == null)
            {
                return null;
            }
            // pos is -1 outside an escape and holds the backslash's index right after one; only
            // whether it equals -1 is ever tested.
            int pos = -1;
            StringBuilder sb = new StringBuilder();
            for (var i = 0; i < val.Length; i++)
            {
                
                // Example: the characters a, backslash, n, b come out as a, a real newline, b. The
                // backslash itself is never appended.
                if (val[i] == '\\' && pos == -1)
                {
                    pos =i;
                    continue;
                }
                else if(pos == -1)
                {
                    sb.Append(val[i]);
                    continue;

                }
                else if (val[i] == 'n')
                {
                    sb.Append("\n");
                }
                else if (val[i] == 'r')
                {
                    sb.Append("\r");
                }
                else if (val[i] == 't')
                {
                    sb.Append("\t");
                }
                else if(val[i] == '\"')
                {
                    sb.Append("\"");
                }
                else if (val[i] == '\\')
                {
                    sb.Append("\\");
                }
                else
                {
                    // An unknown escape keeps its backslash, so a backslash followed by q stays as
                    // those same two characters.
                    sb.Append("\\" + val[i]);
                }
                pos = -1;
            }
            return sb.ToString();


        }
    }
}
