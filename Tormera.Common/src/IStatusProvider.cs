/*
 * Something that reports its status as it works.
 */
using System;

namespace Tormera.Common
{
	public interface IStatusProvider
	{
		event EventHandler<StatusEventArgs> OnStatusUpdate;
	}
}
