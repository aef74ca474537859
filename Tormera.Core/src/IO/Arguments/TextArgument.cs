/*
 * A command-line argument rendered exactly as given, with null taken as empty, which
 * ProcessArgumentBuilder then leaves out of the line.
 */
namespace Tormera.Core.IO.Arguments
{
    public class TextArgument : IProcessArgument
    {
        private readonly string _text;

        public TextArgument(string text)
        {
            _text = text ?? string.Empty;
        }

        public string Render()
        {
            return _text;
        }

        public override string ToString()
        {
            return Render();
        }
    }
}
