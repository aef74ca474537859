/*
 * Base exception for file parse failures; both constructors pass their arguments straight through
 * to Exception.
 */
using System;

namespace Tormera.Devices.DataCollection.ADR;

public class FileReaderException : Exception
{
	public FileReaderException(string message, Exception innerException)
		: base(message, innerException) { }

	public FileReaderException(string message)
		: base(message) { }
}
