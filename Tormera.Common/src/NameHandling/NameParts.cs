/*
 * Reads the values name handlers build names from, as text fit for a file name: trimmed, with
 * characters a file name cannot hold replaced by '_'. DateStarted may be held as a date or as text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Tormera.Common.NameHandling
{
	internal static class NameParts
	{
		public static string Text(IParameterResolver parameters, string key)
		{
			var text = Convert.ToString(parameters.GetValue(key), CultureInfo.InvariantCulture)?.Trim() ?? string.Empty;
			var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
			return new string(text.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
		}

		public static DateTime Date(IParameterResolver parameters, string key)
		{
			var value = parameters.GetValue(key);
			return value is DateTime date ? date : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Splits a name at its last folder separator, either '\' or '/', so names written with
		/// Windows separators split the same way on every system.
		/// </summary>
		public static (string Folder, string Name) Split(string path)
		{
			var index = path.LastIndexOfAny(new[] { '\\', '/' });
			return index < 0 ? (string.Empty, path) : (path.Substring(0, index + 1), path.Substring(index + 1));
		}
	}
}
