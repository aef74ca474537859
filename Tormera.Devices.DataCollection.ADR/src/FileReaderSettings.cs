/*
 * Holds reader options bound from the "FileReaderSettings" configuration section when the type
 * initializes, using the property defaults when binding yields null.
 */
using Microsoft.Extensions.Configuration;
using Tormera.Core;

namespace Tormera.Devices.DataCollection.ADR;

internal class FileReaderSettings
{
	public static FileReaderSettings Current = Configuration.Current.GetSection("FileReaderSettings").Get<FileReaderSettings>() ?? new FileReaderSettings();

	public bool UseLegacyFlowProcessingForPvfOutput { get; set; }
	public bool StrictFieldValidation { get; set; } = true;
	public bool VerboseSetupDecodeMessages { get; set; } = false;
	/// <summary>
	/// "d" is the .NET short-date format specifier.
	/// </summary>
	public string DateFormatForTextOutput { get; set; } = "d";
}
