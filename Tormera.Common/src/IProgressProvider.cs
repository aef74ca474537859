/*
 * Something that reports its progress as it works.
 */
using System;

namespace Tormera.Common
{
	public interface IProgressProvider
	{
		event EventHandler<ProgressEventArgs> OnProgressUpdate;
	}
}
