/*
 * JSON array node that writes its Items between square brackets, one item per line, one indent
 * level deeper than the brackets. Null entries are written as null; other entries recurse through
 * their own ToJsonHelper.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    internal class JsonDictionaryArray : JsonDictionaryItem
    {
        [DontObfuscate]
        public JsonDictionaryItem[] Items { get; set; }

        internal protected override void ToJsonHelper(JsonWriter writer)
        {
            writer.Write("[");
            writer.NewLine();
            writer.IncreaseIndent();
            // If Items is null, the output is still a bracket pair around one blank, indented
            // line.
            if (Items != null)
            {
                for (var i = 0; i < Items.Length; i++)
                {
                    if (i > 0)
                    {
                        writer.WriteLine(",");
                    }

                    var item = Items[i];
                    if (item == null)
                    {
                        writer.Write("null");
                    }
                    else
                    {
                        item.ToJsonHelper(writer);
                    }
                }
            }
            // The indent is decreased after the newline, so the closing bracket picks up the outer
            // indent on the next Write.
            writer.NewLine();
            writer.DecreaseIndent();
            writer.Write("]");
        }
    }
}
