/*
 * Token kinds produced by JsonDictionaryLexer. StringValue covers both quoted strings and bare
 * names that end at a colon.
 */
namespace Infragistics.Controls.Description
{
    internal enum JsonDictionaryTokenType
    {
        LeftCurlyBracket,
        RightCurlyBracket,
        LeftSquareBracket,
        RightSquareBracket,
        Colon,
        Comma,
        StringValue,
        NumberValue,
        TrueValue,
        FalseValue,
        NullValue
    }
}
