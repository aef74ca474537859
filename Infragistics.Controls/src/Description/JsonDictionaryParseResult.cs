/*
 * Pairs a parsed node with the token index just past it, so the next parse step knows where to
 * continue.
 */
namespace Infragistics.Controls.Description
{
    internal class JsonDictionaryParseResult
    {
        public JsonDictionaryItem Result { get; set; }
        public int CurrPosition { get; set; }
    }
}
