/*
 * Pairs a filename predicate with raw PVR bytes and parses them into a PvrDataFile on each
 * request. Empty data, or any exception from parsing, gives false and a null file. The stored
 * initial filename is handed to the parser.
 */
using System;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.ADR.Stubs;

public class PvrFileResponse
{
	private readonly byte[] _fileData;
	private readonly string? _initialFilename;

	internal PvrFileResponse(SelfDocumentingPredicate<string> match, byte[] fileData, string? initialFilename)
	{
		Match = match;
		_fileData = fileData;
		_initialFilename = initialFilename;
	}

	private SelfDocumentingPredicate<string> Match { get; }

	internal bool TryOpenFileAsAdrPvrData(out PvrDataFile file)
	{
		// Empty data is treated as no file, without attempting to parse.
		if (_fileData.Length == 0)
		{
			file = null;
			return false;
		}

		file = null;
		try
		{
			file = PvrDataFile.FromByteArray(_fileData, _initialFilename);
		}
		catch (FileReaderException)
		{
			// not readable as PVR data
			return false;
		}
		catch (Exception)
		{
			file = null;
			return false;
		}

		return true;
	}

	public override string ToString()
	{
		return $"{{PvrFileResponse {Match}}}";
	}

	public bool Matches(string filename)
	{
		return Match.Matches(filename);
	}
}
