/*
 * A progress report: the process under way, how many steps it has, how many are done, and the
 * level of the process (0 for the whole operation, higher for the tasks within it).
 */
using System;

namespace Tormera.Common
{
	public class ProgressEventArgs : EventArgs
	{
		/// <summary>No progress on the first level; clears that level's display.</summary>
		public static new readonly ProgressEventArgs Empty = new ProgressEventArgs(string.Empty, 0, 0, 1);

		/// <summary>No progress on the second level.</summary>
		public static readonly ProgressEventArgs EmptyLevelTwo = new ProgressEventArgs(string.Empty, 0, 0, 2);

		public ProgressEventArgs(string processName, int stepsInProcess, int stepsCompleted, int level = 0)
		{
			ProcessName = processName;
			StepsInProcess = stepsInProcess;
			StepsCompleted = stepsCompleted;
			Level = level;
		}

		public ProgressEventArgs(string processName, int stepsInProcess, int stepsCompleted, ProgressLevel level)
			: this(processName, stepsInProcess, stepsCompleted, (int)level)
		{
		}

		public string ProcessName { get; }

		public int StepsInProcess { get; }

		public int StepsCompleted { get; }

		public int Level { get; }
	}
}
