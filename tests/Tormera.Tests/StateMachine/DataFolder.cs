/*
 * A temporary application-data folder for one test: the Data folder that plans resolve their
 * relative folders against points at it while the test runs. Tests that use it run one at a time.
 */
using System;
using System.IO;
using Tormera.Common;
using Xunit;

namespace Tormera.Tests.StateMachine
{
	[CollectionDefinition(Name, DisableParallelization = true)]
	public class DataFolderCollection
	{
		public const string Name = "Application data folder";
	}

	public sealed class DataFolder : IDisposable
	{
		private readonly string _previous;

		public DataFolder()
		{
			Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sm-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path);
			_previous = Environment.GetEnvironmentVariable(StandardFolderLookup.DataFolderSetting);
			Environment.SetEnvironmentVariable(StandardFolderLookup.DataFolderSetting, Path);
		}

		public string Path { get; }

		public string File(string relative) => System.IO.Path.Combine(Path, relative.Replace('\\', System.IO.Path.DirectorySeparatorChar));

		public string Write(string relative, string text)
		{
			var file = File(relative);
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
			System.IO.File.WriteAllText(file, text);
			return file;
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable(StandardFolderLookup.DataFolderSetting, _previous);
			try { Directory.Delete(Path, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
		}
	}
}
