/*
 * Signals that a file ended early, using a message taken from the localized resources.
 */
using Tormera.Devices.DataCollection.ADR;

namespace Tormera.Devices.DataCollection.ADR;

public class FileReaderEndOfFileException : FileReaderException
{
	public FileReaderEndOfFileException()
		: base(Properties.Resources.FileReaderEndOfFileExceptionMessage) {}
}
