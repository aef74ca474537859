/*
 * Leaf node of the JSON tree that holds a boolean, a null, a number or a string, and writes it
 * back as JSON text. Type decides how the untyped Value is read: a bool or a double is unboxed,
 * and a string is escaped and quoted.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    internal class JsonDictionaryValue : JsonDictionaryItem
    {
        [DontObfuscate]
        public object Value { get; set; }
        public JsonDictionaryValueType Type { get; set; }

        internal protected override void ToJsonHelper(JsonWriter writer)
        {
            switch (Type)
            {
                case JsonDictionaryValueType.BooleanValue:
                    // Value must hold a bool for BooleanValue and a double for NumberValue, or
                    // these casts throw.
                    if ((bool)Value)
                    {
                        writer.Write("true");
                    }
                    else
                    {
                        writer.Write("false");
                    }
                    break;
                case JsonDictionaryValueType.NullValue:
                    writer.Write("null");
                    break;
                case JsonDictionaryValueType.NumberValue:
                    // The invariant culture writes a dot as the decimal separator, matching the
                    // lexer's invariant parsing; for example, 2.5 is written as 2.5 on any locale.
                    writer.Write(((double)Value).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    break;
                case JsonDictionaryValueType.StringValue:
                    var s = (string)Value;
                    writer.Write("\"" + Escape(s) + "\"");
                    break;
            }
        }
    }
}
