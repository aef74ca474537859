/*
 * Collects arguments in the order appended and joins their renderings with single spaces into one
 * command-line string.
 */
using System.Collections.Generic;
using System.Linq;
using Tormera.Core.IO.Arguments;

namespace Tormera.Core.IO
{
    /// <summary>
    /// The arguments of a command line, in order.
    /// </summary>
    public class ProcessArgumentBuilder
    {
        private readonly List<IProcessArgument> _arguments = new List<IProcessArgument>();

        /// <summary>
        /// Returns the builder so that appends can be chained.
        /// </summary>
        public ProcessArgumentBuilder Append(IProcessArgument argument)
        {
            _arguments.Add(argument);
            return this;
        }

        public string Render()
        {
            // Empty renderings are dropped, so an empty TextArgument adds no stray space.
            return string.Join(" ", _arguments.Select(a => a.Render()).Where(a => a.Length > 0));
        }

        public override string ToString()
        {
            return Render();
        }
    }
}
