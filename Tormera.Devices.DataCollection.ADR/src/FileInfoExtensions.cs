using System;
using System.Globalization;
using System.IO;
using System.Threading;
using log4net;
using Tormera.Core.ExceptionHandling;

namespace Tormera.Devices.DataCollection.ADR;

public static class FileInfoExtensions
{
	/// <summary>
	///   Reads a file, retrying if an exceptional condition is met or the deserializer fails.
	/// </summary>
	/// <typeparam name="TLoadedFile">The resultant parsed file type</typeparam>
	/// <param name="file">The filesystem entry to read from.</param>
	/// <param name="fileReader">The file reader used to parse the file on success. If this fails or throws noncatastrophically, until attempts is zero.</param>
	/// <param name="attempts">The number of times to attempt to read the file.</param>
	/// <param name="delay">How long to wait between open attempts.</param>
	/// <returns>A fully parsed file, or null if the file hasn't been readable or found in the given number of attempts.</returns>
	public static TLoadedFile? OpenRetryingIfNecessary<TLoadedFile>(this FileInfo file, Func<FileInfo, TLoadedFile> fileReader, int attempts = 10, int delay = 1000) where TLoadedFile : class
	{
		var output = default(TLoadedFile?);

		var attemptsLeft = attempts;

		lock (file)
		{
			var filename = file.FullName;
			do
			{
				try
				{
					output = fileReader(file);
				}
				catch (FileNotFoundException)
				{
					Logger.WarnFormat("Requested file {0} appears not to exist.", filename);
					attemptsLeft = 0;
				}
				catch (IOException ex)
				{
					Logger.Debug(string.Format(CultureInfo.CurrentCulture, "Caught exception attempting to access {0} (even though it is theoretically locked by us). Will retry in a moment.", filename), ex);
					Thread.Sleep(delay);
				}
				catch (FileReaderException)
				{
					Logger.DebugFormat("File {0} appears not to be a {1}.", filename, typeof(TLoadedFile).Name);
					attemptsLeft = 0;
				}
				catch (Exception ex)
				{
					SubmitToFogbugz.SilentlySubmitException(ex);
					throw;
				}
			} while (output == null && --attemptsLeft > 0);

			if (attemptsLeft == 0)
			{
				Logger.WarnFormat("Unable to read file {0} after {1} attempts. Another process may be using the file.", filename, attempts);
			}
		}
		return output;
	}

	private static readonly ILog Logger = LogManager.GetLogger(typeof(FileInfoExtensions));
}
