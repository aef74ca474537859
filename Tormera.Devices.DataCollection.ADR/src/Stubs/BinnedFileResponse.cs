/*
 * Pairs a filename predicate with raw binned-data bytes. On each request it reads them into a new
 * AdrBinnedDataFile through a MemoryStream and tags the file with the initial filename. Empty data
 * gives false and a null file.
 */
using System;
using System.IO;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Devices.DataCollection.ADR.Stubs;

public class BinnedFileResponse
{
	private readonly byte[] _fileData;
	private readonly string? _initialFilename;

	internal BinnedFileResponse(SelfDocumentingPredicate<string> match, byte[] fileData, string? initialFilename)
	{
		Match = match;
		_fileData = fileData;
		_initialFilename = initialFilename;
	}

	private SelfDocumentingPredicate<string> Match { get; }

	internal bool TryOpenFileAsAdrBinnedData(out AdrBinnedDataFile file)
	{
		if (_fileData.Length == 0)
		{
			file = null;
			return false;
		}

		file = new AdrBinnedDataFile();
		try
		{
			file.Read(new MemoryStream(_fileData));
			// This is set after Read, so it is assigned only when reading finished without
			// throwing.
			file.OriginalFileName = _initialFilename;
		}
		catch (FileReaderException)
		{
			// no-op
		}
		catch (Exception)
		{
			// Any exception other than FileReaderException discards the file and returns false.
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
		return $"{{BinnedFileResponse {Match}}}";
	}
}
