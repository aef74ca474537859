namespace Tormera.Common.Text
{
    /// <summary>
    /// Replaces the tokens of a text (such as {Site}) with values taken from an object.
    /// </summary>
    public interface ITokenReplacer<in T>
    {
        string ReplaceTokens(string text, T source);
    }
}
