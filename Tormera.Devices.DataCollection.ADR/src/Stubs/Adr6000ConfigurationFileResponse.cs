/*
 * Pairs a filename predicate with the raw bytes of an ADR6000 configuration package and parses
 * those bytes on each request. TryOpenFileAsAdr6000Configuration returns false and a null package
 * for empty data or when parsing throws. Otherwise it returns the package built with the stored
 * initial filename.
 */
using System;
using Tormera.Devices.DataCollection.ADR6000;

namespace Tormera.Devices.DataCollection.ADR.Stubs;

public class Adr6000ConfigurationFileResponse
{
	private readonly byte[] _fileData;
	private readonly string? _initialFilename;

	internal Adr6000ConfigurationFileResponse(SelfDocumentingPredicate<string> match, byte[] fileData, string? initialFilename)
	{
		Match = match;
		_fileData = fileData;
		_initialFilename = initialFilename;
	}

	private SelfDocumentingPredicate<string> Match { get; }

	internal bool TryOpenFileAsAdr6000Configuration(out ADR6000ConfigurationPackage file)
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
			file = ADR6000ConfigurationPackage.FromByteArray(_fileData, _initialFilename);
		}
		catch (FileReaderException)
		{
			file = null;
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
		return $"{{Adr6000ConfigurationFileResponse {Match}}}";
	}
}
