/*
 * Provides a base for named text commands. Process splits the raw argument string into Parameters
 * and then calls the subclass's InternalProcess, which reads them. Parameters is replaced on each
 * call, so it holds only the arguments of the call in progress.
 */
using System.Collections.Generic;
using System.Text;

namespace Tormera.Common.Commands
{
    /// <summary>
    /// A typed command whose data is split into <see cref="Parameters"/>: separated by white space,
    /// a double-quoted part keeps its spaces, and <c>""</c> is an empty parameter.
    /// </summary>
    public abstract class TextCommandBase : ITextCommand
    {
        protected TextCommandBase(string name)
        {
            Name = name;
            Description = string.Empty;
            Aliases = new string[0];
            Parameters = new string[0];
        }

        public string Name { get; }

        public string Description { get; set; }

        public string[] Aliases { get; protected set; }

        /// <summary>The parameters of the command being processed.</summary>
        protected string[] Parameters { get; private set; }

        public void Process(string data, IContext context, ICommandProcessor processor)
        {
            Parameters = SplitParameters(data);
            InternalProcess(context, processor);
        }

        protected abstract void InternalProcess(IContext context, ICommandProcessor processor);

        internal static string[] SplitParameters(string data)
        {
            var parameters = new List<string>();
            // Null or empty data yields no parameters, not one empty parameter.
            if (string.IsNullOrEmpty(data))
            {
                return parameters.ToArray();
            }

            var current = new StringBuilder();
            var inParameter = false;
            var inQuotes = false;
            foreach (var character in data)
            {
                if (character == '"')
                {
                    // Quotes are dropped; they only toggle whether white space splits and mark a
                    // parameter as started, which is how "" gives an empty parameter. A quote may
                    // open mid-word, so ab"c d" gives the single parameter abc d.
                    inQuotes = !inQuotes;
                    inParameter = true;
                }
                else if (char.IsWhiteSpace(character) && !inQuotes)
                {
                    // Runs of white space give no empty parameters, since only a started parameter
                    // is closed.
                    if (inParameter)
                    {
                        parameters.Add(current.ToString());
                        current.Clear();
                        inParameter = false;
                    }
                }
                else
                {
                    current.Append(character);
                    inParameter = true;
                }
            }

            // This closes the last parameter. An unclosed quote keeps the rest of the text in it,
            // so a "b c gives a and b c.
            if (inParameter)
            {
                parameters.Add(current.ToString());
            }

            return parameters.ToArray();
        }
    }
}
