namespace Infragistics.Controls.Description
{
    using System.Text;

    /// <summary>
    /// Basic code writer functionality
    /// </summary>
    internal class CodeGeneratingCodeWriter
    {
        private int _indentLevel;
        private StringBuilder _builder = new StringBuilder();
        private CodeGenerationRendererOptions _options;
        public bool _isNewLine = true;

        public CodeGeneratingCodeWriter(CodeGenerationRendererOptions options)
        {
            _options = options;
        }

        /// <summary>
        /// Increses indent level
        /// </summary>
        public void IncreaseIndent()
        {
            _indentLevel++;
        }

        /// <summary>
        /// Decreases indent level
        /// </summary>
        public void DecreaseIndent()
        {
            _indentLevel--;
        }

        /// <summary>
        /// Writes string, if this is after a new-line, ensures indent
        /// </summary>
        /// <param name="content">the string to write</param>
        public void Write(string content)
        {
            EnsureIndent();
            _builder.Append(content);
        }

        /// <summary>
        /// Ensures new-line ahs been properly indented
        /// </summary>
        private void EnsureIndent()
        {
            if (_isNewLine)
            {
                _isNewLine = false;
                for (int i = 0; i < _indentLevel; i++)
                {
                    if (_options.UseSpacesForIndent)
                    {
                        for (int j = 0; j < _options.IndentSpaces; j++)
                        {
                            _builder.Append(" ");
                        }
                    }
                    else
                    {
                        _builder.Append("\t");
                    }
                }
            }
        }

        /// <summary>
        /// Writes a line
        /// </summary>
        /// <param name="content">the string to write</param>
        public void WriteLine(string content)
        {
            EnsureIndent();
            _builder.AppendLine(content);
            _isNewLine = true;
        }

        /// <summary>
        /// Writes a code block
        /// </summary>
        /// <param name="block">the code block to write</param>
        public void WriteCode(string block)
        {
            string[] lines = block.Replace("\r\n", "\n").Split('\n');
            foreach (string line in lines)
            {
                string modLine = line.TrimStart('\r', '\n');
                WriteLine(modLine);
            }
        }

        /// <summary>
        /// Writes a new-line
        /// </summary>
        public void NewLine()
        {
            EnsureIndent();
            _builder.AppendLine();
            _isNewLine = true;
        }

        /// <summary>
        /// Gets string contents of builder
        /// </summary>
        /// <returns>string representation</returns>
        public override string ToString()
        {
            return _builder.ToString();
        }
    }
}
