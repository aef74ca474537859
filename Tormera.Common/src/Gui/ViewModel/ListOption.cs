namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>One choice of a list: the value and the text shown for it.</summary>
    public class ListOption<T>
    {
        public ListOption(T value, string text)
        {
            Value = value;
            Text = text;
        }

        public T Value { get; }

        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }
}
