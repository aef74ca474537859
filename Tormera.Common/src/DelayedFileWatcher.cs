/*
 * Watches a folder for files matching a pattern (the path given ends with the pattern, e.g.
 * "C:\Data\Incoming\*.*") and reports a file only once it has been left alone for the given
 * number of seconds and can be opened, so that a file still being copied in is not taken early.
 * Files already in the folder are reported when ProcessExistingFiles is called. Reports come one at
 * a time from a timer thread, in the order the files settled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Tormera.Common
{
	public sealed class DelayedFileWatcher : IDisposable
	{
		private readonly string _folder;
		private readonly string _pattern;
		private readonly TimeSpan _delay;
		private readonly FileSystemWatcher _watcher;
		private readonly Timer _timer;
		private readonly object _lock = new();
		private readonly Dictionary<string, DateTime> _pending = new(StringComparer.Ordinal);
		private int _reporting;
		private bool _disposed;

		public DelayedFileWatcher(string pathWithPattern, int delaySeconds)
		{
			_folder = Path.GetDirectoryName(pathWithPattern);
			_pattern = Path.GetFileName(pathWithPattern);
			if (string.IsNullOrEmpty(_pattern)) _pattern = "*.*";
			_delay = TimeSpan.FromSeconds(delaySeconds);

			_watcher = new FileSystemWatcher(_folder, _pattern)
			{
				NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite | NotifyFilters.Size,
				IncludeSubdirectories = false
			};
			_watcher.Created += (_, e) => Note(e.FullPath);
			_watcher.Changed += (_, e) => Note(e.FullPath);
			_watcher.Renamed += (_, e) => Note(e.FullPath);
			_watcher.EnableRaisingEvents = true;

			var period = TimeSpan.FromMilliseconds(Math.Max(100, Math.Min(1000, _delay.TotalMilliseconds / 2)));
			_timer = new Timer(ReportSettledFiles, null, period, period);
		}

		public event EventHandler<FileSystemEventArgs> WatchedFileChanged;

		/// <summary>
		/// Queues every file already in the folder, as if each had just arrived.
		/// </summary>
		public void ProcessExistingFiles()
		{
			foreach (var file in Directory.GetFiles(_folder, _pattern).OrderBy(f => f, StringComparer.Ordinal))
			{
				Note(file);
			}
		}

		private void Note(string fullPath)
		{
			lock (_lock)
			{
				if (!_disposed) _pending[fullPath] = DateTime.UtcNow;
			}
		}

		private void ReportSettledFiles(object state)
		{
			// One report pass at a time; a pass still running makes the next tick do nothing.
			if (Interlocked.Exchange(ref _reporting, 1) == 1) return;
			try
			{
				while (true)
				{
					string settled;
					lock (_lock)
					{
						if (_disposed) return;
						var now = DateTime.UtcNow;
						settled = _pending.Where(p => now - p.Value >= _delay).OrderBy(p => p.Value).Select(p => p.Key).FirstOrDefault();
						if (settled == null) return;
						if (File.Exists(settled) && !CanOpen(settled))
						{
							// Still held by whoever writes it: look again after another delay.
							_pending[settled] = now;
							continue;
						}
						_pending.Remove(settled);
					}
					if (File.Exists(settled))
					{
						WatchedFileChanged?.Invoke(this, new FileSystemEventArgs(WatcherChangeTypes.Created, Path.GetDirectoryName(settled), Path.GetFileName(settled)));
					}
				}
			}
			finally
			{
				Interlocked.Exchange(ref _reporting, 0);
			}
		}

		private static bool CanOpen(string path)
		{
			try
			{
				using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None)) { }
				return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		public void Dispose()
		{
			lock (_lock)
			{
				if (_disposed) return;
				_disposed = true;
				_pending.Clear();
			}
			_watcher.EnableRaisingEvents = false;
			_watcher.Dispose();
			_timer.Dispose();
		}
	}
}
