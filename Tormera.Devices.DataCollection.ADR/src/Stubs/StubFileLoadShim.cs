/*
 * Stands in for file loading by answering open requests from byte arrays registered in advance,
 * instead of from the file system. A caller registers a response through a For...MatchingName
 * method, optionally sets an initial filename and an intercept on the returned definition, and
 * finishes with ReturnFromData. ReturnFromData stores the response in one of four lists on the
 * shim. Each open call picks the first registered response whose predicate matches the filename
 * and parses its bytes again. With no match, it returns null or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;

namespace Tormera.Devices.DataCollection.ADR.Stubs;

public class StubFileLoadShim : IFileLoadShim
{
	/// <summary>
	/// Fluent builder for a binned-data response. Its settings take effect only if made before
	/// ReturnFromData, which reads them once.
	/// </summary>
	public class OpenBinnedFileRequestDefinition
	{
		private readonly StubFileLoadShim _container;

		private readonly SelfDocumentingPredicate<string> _pathMatches;

		/// <summary>
		/// Callback that receives the parsed file at registration time; it stays null until
		/// InterceptResponseWith is called.
		/// </summary>
		private Action<AdrBinnedDataFile?>? _interceptedAction;

		private string? _initialFilename;

		public OpenBinnedFileRequestDefinition(StubFileLoadShim container, SelfDocumentingPredicate<string> pathMatches)
		{
			_container = container;
			_pathMatches = pathMatches;
		}

		public OpenBinnedFileRequestDefinition WithInitialFilename(string initialFilename)
		{
			_initialFilename = initialFilename;
			return this;
		}

		/// <summary>
		/// Unlike the other definitions, repeated calls chain the callbacks, so an earlier
		/// intercept runs before a later one on the same file.
		/// </summary>
		public OpenBinnedFileRequestDefinition InterceptResponseWith(Action<AdrBinnedDataFile?> interceptedAction)
		{
			if (_interceptedAction == null)
			{
				_interceptedAction = interceptedAction;
			}
			else
			{
				var previousIntercept = _interceptedAction;
				_interceptedAction = delegate (AdrBinnedDataFile? file)
				{
					previousIntercept(file);
					interceptedAction(file);
				};
			}

			return this;
		}

		public void ReturnFromData(byte[] fileData)
		{
			var response = new BinnedFileResponse(_pathMatches, fileData, _initialFilename);
			// Parsing and the intercept happen here only when an initial filename was given. The
			// file passed may be null if the bytes are empty or fail to parse.
			if (!string.IsNullOrEmpty(_initialFilename))
			{
				response.TryOpenFileAsAdrBinnedData(out var file);
				_interceptedAction?.Invoke(file);
			}

			// The response is added after the intercept has run; lookups follow this add order.
			_container._knownBinnedFileResponses.Add(response);
		}
	}

	/// <summary>
	/// Fluent builder for a PVR response, following the same steps as the binned one.
	/// </summary>
	public class OpenPvrFileRequestDefinition
	{
		private readonly StubFileLoadShim _container;

		private readonly SelfDocumentingPredicate<string> _pathMatches;

		private Action<PvrDataFile?>? _interceptedAction;

		private string? _initialFilename;

		public OpenPvrFileRequestDefinition(StubFileLoadShim container, SelfDocumentingPredicate<string> pathMatches)
		{
			_container = container;
			_pathMatches = pathMatches;
		}

		public OpenPvrFileRequestDefinition WithInitialFilename(string initialFilename)
		{
			_initialFilename = initialFilename;
			return this;
		}

		/// <summary>
		/// Replaces any earlier intercept rather than chaining it.
		/// </summary>
		public OpenPvrFileRequestDefinition InterceptResponseWith(Action<PvrDataFile?> interceptedAction)
		{
			_interceptedAction = interceptedAction;
			return this;
		}

		public void ReturnFromData(byte[] fileData)
		{
			var pvrFileResponse = new PvrFileResponse(_pathMatches, fileData, _initialFilename);
			_container._knownPvrFileResponses.Add(pvrFileResponse);
			// The response is already registered before this check, so it is served whether or not
			// a filename was set; only the intercept depends on a non-empty filename.
			if (!string.IsNullOrEmpty(_initialFilename))
			{
				pvrFileResponse.TryOpenFileAsAdrPvrData(out var file);
				_interceptedAction?.Invoke(file);
			}
		}
	}

	/// <summary>
	/// Same flow as the PVR definition, for binary setup files. The list it fills also serves
	/// TryOpenFileAsXmlSetup.
	/// </summary>
	public class OpenSetupFileRequestDefinition
	{
		private readonly StubFileLoadShim _container;

		private readonly SelfDocumentingPredicate<string> _pathMatches;

		private Action<ADRSetupFile?>? _interceptedAction;

		private string? _initialFilename;

		public OpenSetupFileRequestDefinition(StubFileLoadShim container, SelfDocumentingPredicate<string> pathMatches)
		{
			_container = container;
			_pathMatches = pathMatches;
		}

		public OpenSetupFileRequestDefinition WithInitialFilename(string initialFilename)
		{
			_initialFilename = initialFilename;
			return this;
		}

		public OpenSetupFileRequestDefinition InterceptResponseWith(Action<ADRSetupFile?> interceptedAction)
		{
			_interceptedAction = interceptedAction;
			return this;
		}

		public void ReturnFromData(byte[] fileData)
		{
			var binarySetupFileResponse = new BinarySetupFileResponse(_pathMatches, fileData, _initialFilename);
			_container._knownSetupFileResponses.Add(binarySetupFileResponse);
			if (!string.IsNullOrEmpty(_initialFilename))
			{
				binarySetupFileResponse.TryOpenFileAsBinarySetup(out var file);
				_interceptedAction?.Invoke(file);
			}
		}
	}

	/// <summary>
	/// Same flow, for ADR6000 configuration packages. It fills the list used by
	/// TryOpenFileAsAdr6000Configuration.
	/// </summary>
	public class OpenAdr6000ConfigurationFileRequestDefinition
	{
		private readonly StubFileLoadShim _container;

		private readonly SelfDocumentingPredicate<string> _pathMatches;

		private Action<ADR6000ConfigurationPackage?>? _interceptedAction;

		private string? _initialFilename;

		public OpenAdr6000ConfigurationFileRequestDefinition(StubFileLoadShim container, SelfDocumentingPredicate<string> pathMatches)
		{
			_container = container;
			_pathMatches = pathMatches;
		}

		public OpenAdr6000ConfigurationFileRequestDefinition WithInitialFilename(string initialFilename)
		{
			_initialFilename = initialFilename;
			return this;
		}

		public OpenAdr6000ConfigurationFileRequestDefinition InterceptResponseWith(Action<ADR6000ConfigurationPackage?> interceptedAction)
		{
			_interceptedAction = interceptedAction;
			return this;
		}

		public void ReturnFromData(byte[] fileData)
		{
			var package = new Adr6000ConfigurationFileResponse(_pathMatches, fileData, _initialFilename);
			_container._known6KFileResponses.Add(package);
			if (!string.IsNullOrEmpty(_initialFilename))
			{
				package.TryOpenFileAsAdr6000Configuration(out var file);
				_interceptedAction?.Invoke(file);
			}
		}
	}

	/// <summary>
	/// Responses are kept in registration order and never removed, so an earlier response with an
	/// overlapping predicate shadows a later one.
	/// </summary>
	private readonly List<BinnedFileResponse> _knownBinnedFileResponses = new List<BinnedFileResponse>();

	private readonly List<PvrFileResponse> _knownPvrFileResponses = new List<PvrFileResponse>();

	private readonly List<BinarySetupFileResponse> _knownSetupFileResponses = new List<BinarySetupFileResponse>();

	private readonly List<Adr6000ConfigurationFileResponse> _known6KFileResponses = new List<Adr6000ConfigurationFileResponse>();

	public OpenBinnedFileRequestDefinition ForBinnedDataMatchingName(string name)
	{
		// Exact, case-sensitive ordinal match. The description "Filename is " plus the name is
		// what the response's ToString shows.
		return new OpenBinnedFileRequestDefinition(this, new SelfDocumentingPredicate<string>("Filename is " + name, (string p) => string.Equals(p, name, StringComparison.Ordinal)));
	}

	public OpenBinnedFileRequestDefinition ForBinnedDataMatchingName(Predicate<string> match)
	{
		// A raw predicate carries no text, so it is labeled "Unnamed predicate".
		return new OpenBinnedFileRequestDefinition(this, new SelfDocumentingPredicate<string>("Unnamed predicate", match));
	}

	public OpenBinnedFileRequestDefinition ForBinnedDataMatchingName(SelfDocumentingPredicate<string> match)
	{
		return new OpenBinnedFileRequestDefinition(this, match);
	}

	public OpenPvrFileRequestDefinition ForPvrDataMatchingName(string name)
	{
		return new OpenPvrFileRequestDefinition(this, new SelfDocumentingPredicate<string>("Filename is " + name, (string p) => string.Equals(p, name, StringComparison.Ordinal)));
	}

	public OpenPvrFileRequestDefinition ForPvrDataMatchingName(Predicate<string> match)
	{
		return new OpenPvrFileRequestDefinition(this, new SelfDocumentingPredicate<string>("Unnamed predicate", match));
	}

	public OpenPvrFileRequestDefinition ForPvrDataMatchingName(SelfDocumentingPredicate<string> match)
	{
		return new OpenPvrFileRequestDefinition(this, match);
	}

	public OpenSetupFileRequestDefinition ForSetupFileMatchingName(string name)
	{
		return new OpenSetupFileRequestDefinition(this, new SelfDocumentingPredicate<string>("Filename is " + name, (string p) => string.Equals(p, name, StringComparison.Ordinal)));
	}

	public OpenSetupFileRequestDefinition ForSetupFileMatchingName(Predicate<string> match)
	{
		return new OpenSetupFileRequestDefinition(this, new SelfDocumentingPredicate<string>("Unnamed predicate", match));
	}

	public OpenSetupFileRequestDefinition ForSetupFileMatchingName(SelfDocumentingPredicate<string> match)
	{
		return new OpenSetupFileRequestDefinition(this, match);
	}

	public OpenAdr6000ConfigurationFileRequestDefinition ForAdr6000ConfigurationFileMatchingName(string name)
	{
		return new OpenAdr6000ConfigurationFileRequestDefinition(this, new SelfDocumentingPredicate<string>("Filename is " + name, (string p) => string.Equals(p, name, StringComparison.Ordinal)));
	}

	public OpenAdr6000ConfigurationFileRequestDefinition ForAdr6000ConfigurationFileMatchingName(Predicate<string> match)
	{
		return new OpenAdr6000ConfigurationFileRequestDefinition(this, new SelfDocumentingPredicate<string>("Unnamed predicate", match));
	}

	public OpenAdr6000ConfigurationFileRequestDefinition ForAdr6000ConfigurationFileMatchingName(SelfDocumentingPredicate<string> match)
	{
		return new OpenAdr6000ConfigurationFileRequestDefinition(this, match);
	}

	/// <summary>
	/// Returns null both when no response matches and when the matching response fails to parse.
	/// </summary>
	public AdrBinnedDataFile? OpenFileAsAdrBinnedData(string filename)
	{
		BinnedFileResponse? binnedFileResponse = _knownBinnedFileResponses.FirstOrDefault((BinnedFileResponse p) => p.Matches(filename));
		AdrBinnedDataFile? file = null;
		if (binnedFileResponse != null)
		{
			binnedFileResponse.TryOpenFileAsAdrBinnedData(out file);
		}

		return file;
	}

	/// <summary>
	/// Passes through the response's own result, so false can mean either no match or unusable
	/// data.
	/// </summary>
	public bool TryOpenFileAsAdrBinnedData(string filename, out AdrBinnedDataFile? file)
	{
		BinnedFileResponse? binnedFileResponse = _knownBinnedFileResponses.FirstOrDefault((BinnedFileResponse p) => p.Matches(filename));
		if (binnedFileResponse != null)
		{
			return binnedFileResponse.TryOpenFileAsAdrBinnedData(out file);
		}

		file = null;
		return false;
	}

	public PvrDataFile? OpenFileAsAdrPvrData(string filename)
	{
		PvrFileResponse? pvrFileResponse = _knownPvrFileResponses.FirstOrDefault((PvrFileResponse p) => p.Matches(filename));
		PvrDataFile file = null;
		// The bool result is dropped; file stays null when nothing matches or parsing fails.
		pvrFileResponse?.TryOpenFileAsAdrPvrData(out file);
		return file;
	}

	public bool TryOpenFileAsAdrPvrData(string filename, out PvrDataFile? file)
	{
		PvrFileResponse? pvrFileResponse = _knownPvrFileResponses.FirstOrDefault((PvrFileResponse p) => p.Matches(filename));
		if (pvrFileResponse != null)
		{
			return pvrFileResponse.TryOpenFileAsAdrPvrData(out file);
		}

		file = null;
		return false;
	}

	public bool TryOpenFileAsBinarySetup(string filename, out ADRSetupFile? file)
	{
		BinarySetupFileResponse? binarySetupFileResponse = _knownSetupFileResponses.FirstOrDefault((BinarySetupFileResponse p) => p.Matches(filename));
		if (binarySetupFileResponse != null)
		{
			return binarySetupFileResponse.TryOpenFileAsBinarySetup(out file);
		}

		file = null;
		return false;
	}

	/// <summary>
	/// XML setup requests are served from the binary setup responses, so a stub registered through
	/// ForSetupFileMatchingName answers both kinds of call.
	/// </summary>
	public bool TryOpenFileAsXmlSetup(string filename, out ADRSetupFile? file)
	{
		return TryOpenFileAsBinarySetup(filename, out file);
	}

	public bool TryOpenFileAsAdr6000Configuration(string filename, out ADR6000ConfigurationPackage? file)
	{
		// The first ADR6000 response whose predicate accepts the filename wins, as with the other
		// lookups.
		Adr6000ConfigurationFileResponse? adr6000ConfigurationFileResponse = _known6KFileResponses.FirstOrDefault((Adr6000ConfigurationFileResponse p) => p.Matches(filename));
		if (adr6000ConfigurationFileResponse != null)
		{
			return adr6000ConfigurationFileResponse.TryOpenFileAsAdr6000Configuration(out file);
		}

		file = null;
		return false;
	}
}
