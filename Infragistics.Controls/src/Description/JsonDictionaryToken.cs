/*
 * One lexer token: its kind and, for strings, numbers and booleans, the value that was read.
 */
using System;

namespace Infragistics.Controls.Description
{
    internal class JsonDictionaryToken
    {
        public JsonDictionaryTokenType Type { get; set; }
        public object Value { get; set; }
    }
}
