/*
 * Exposes the start and end times that IxletecWriter.AppendTimeInformation formats, so it works
 * with any record carrying them.
 */
namespace Tormera.WelriRio.Common
{
	using System;

	/// <summary>
	/// We need to adjust the output for the time since two of them require 2-character spaces that would be truncated if treated as numeric.
	/// </summary>
	interface IIxletecExportRecord
	{
		DateTime EndTime { get; }

		DateTime Started { get; }
	}
}
