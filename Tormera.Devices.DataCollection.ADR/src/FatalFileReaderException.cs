/*
 * Marks a file read failure as fatal; because it derives from FileReaderException, any handler for
 * that base type also catches it, including the one in OpenRetryingIfNecessary that stops
 * retrying.
 */
using System;

namespace Tormera.Devices.DataCollection.ADR;

public class FatalFileReaderException : FileReaderException
{
	public FatalFileReaderException(string message, Exception innerException)
		: base(message, innerException) { }

	public FatalFileReaderException(string message)
		: base(message) { }
}
