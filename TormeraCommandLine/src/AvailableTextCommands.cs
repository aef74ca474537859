/*
 * Sorted lookup from each command name or alias to the command that handles it.
 */
namespace TormeraCommandLine
{
	using System.Collections.Generic;

	using Tormera.Common;

	public class AvailableTextCommands : SortedDictionary<string, ITextCommand>
	{
	}
}
