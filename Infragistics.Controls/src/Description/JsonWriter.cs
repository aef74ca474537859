/*
 * Accumulates indented text for the JSON writers. Indentation is added lazily: after WriteLine or
 * NewLine the writer is at a line start, and the next Write or line call first adds one tab per
 * indent level. As a result, changing the indent just before writing affects the next line, not
 * the current one.
 */
using System.Linq;
using System.Text;

namespace Infragistics.Controls.Description
{
    internal class JsonWriter
    {
        StringBuilder _builder = new StringBuilder();
        int _indentLevel = 0;
        /// <summary>
        /// Starts true, so the first write gets indented as well; at level 0 that adds nothing.
        /// </summary>
        public bool _isNewLine = true;

        public void IncreaseIndent()
        {
            _indentLevel++;
        }

        public void DecreaseIndent()
        {
            // The level is not clamped. A negative level writes no tabs, because the loop in
            // EnsureIndent never runs.
            _indentLevel--;
        }

        public void Write(string content)
        {
            EnsureIndent();
            _builder.Append(content);
        }

        void EnsureIndent()
        {
            if (_isNewLine)
            {
                _isNewLine = false;
                for (int i = 0; i < _indentLevel; i++)
                {
                    _builder.Append("\t");
                }
            }
        }

        public void WriteLine(string content)
        {
            EnsureIndent();
            _builder.AppendLine(content);
            _isNewLine = true;
        }

        public void NewLine()
        {
            EnsureIndent();
            _builder.AppendLine();
            _isNewLine = true;
        }

        public override string ToString()
        {
            return _builder.ToString();
        }
    }
}
