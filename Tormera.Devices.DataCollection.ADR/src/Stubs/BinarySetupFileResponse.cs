/*
 * Pairs a filename predicate with the raw bytes of a binary setup file and parses them into an
 * ADRSetupFile on each request. Empty data, or any exception from parsing, gives false and a null
 * file. The stored initial filename is passed to the parser.
 */
using System;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR.Stubs;

public class BinarySetupFileResponse
{
	private readonly byte[] _fileData;
	private readonly string? _initialFilename;

	internal BinarySetupFileResponse(SelfDocumentingPredicate<string> match, byte[] fileData, string? initialFilename)
	{
		Match = match;
		_fileData = fileData;
		_initialFilename = initialFilename;
	}

	private SelfDocumentingPredicate<string> Match { get; }

	internal bool TryOpenFileAsBinarySetup(out ADRSetupFile file)
	{
		if (_fileData.Length == 0)
		{
			file = null;
			return false;
		}

		file = null;
		try
		{
			file = ADRSetupFile.FromByteArray(_fileData, _initialFilename);
		}
		catch (FileReaderException)
		{
			// The file is still null here, because the assignment inside the try never completed.
			return false;
		}
		catch (Exception)
		{
			file = null;
			return false;
		}

		return true;
	}

	public bool Matches(string filename)
	{
		return Match.Matches(filename);
	}

	public override string ToString()
	{
		return $"{{BinarySetupFileResponse {Match}}}";
	}
}
