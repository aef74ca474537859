namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>A choice whose value is a string code.</summary>
    public class StringListOption : ListOption<string>
    {
        public StringListOption(string value, string text)
            : base(value, text)
        {
        }
    }
}
