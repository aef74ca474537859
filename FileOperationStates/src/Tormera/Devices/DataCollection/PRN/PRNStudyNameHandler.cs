/*
 * Name handler that yields "Study_" or "S" followed by the StudyIndex parameter and can wrap an
 * inner handler. FileName combines the two: without an inner handler it returns the study part
 * alone, with an empty study part it returns the inner name, with PrependDirectorySeparator set it
 * nests the inner name under the study part as a folder, and otherwise it joins them with an
 * underscore.
 */
using System;
using System.Globalization;
using System.IO;
using Exortech.NetReflector;
using Tormera.Common;
using Tormera.Common.NameHandling;

namespace Tormera.Devices.DataCollection.PRN;

/// <summary>
/// Class for the PrnArrivedStudyName file name strategy.
/// </summary>
[ReflectorType("PrnStudyNameHandler")]
public class PrnStudyNameHandler : NestedNameHandlerBase
{
    /// <summary>
    /// Class constructor.
    /// </summary>
    public PrnStudyNameHandler() : base(null)
    {
    }

    public PrnStudyNameHandler(INameHandler innerHandler) : base(innerHandler)
    {
    }

    public override string FileName(IParameterResolver parameters)
    {
        var localFileName = LocalFileName(parameters);
        var handler = InnerHandler;

        if (handler == null)
            return localFileName;

        var fileName = handler.FileName(parameters);

        switch (string.IsNullOrWhiteSpace(localFileName))
        {
            case true:
                return fileName;
            case false when PrependDirectorySeparator:
                {
                    // The inner name's root is stripped first because Path.Combine returns a
                    // rooted second argument unchanged, which would drop the study folder;
                    // "Study_3" with "C:\out\a.prn" gives "Study_3\out\a.prn".
                    if (Path.IsPathRooted(fileName))
                    {
                        var root = Path.GetPathRoot(fileName);
                        fileName = fileName.Remove(0, root.Length);
                    }
                    return Path.Combine(localFileName, fileName);
                }
            default:
                return $"{localFileName}_{fileName}";
        }
    }

    /// <summary>
    /// Gets or sets a flag indicating to use a shorter format for the study value within the file name.
    /// </summary>
    public bool UseShortStudyFormat { get; set; }

    protected override string LocalFileName(IParameterResolver parameters)
    {
        try
        {
            var studyIndex = parameters.GetValue<int>("StudyIndex");
            return UseShortStudyFormat
                ? string.Format(CultureInfo.InvariantCulture, "S{0}", studyIndex)
                : string.Format(CultureInfo.InvariantCulture, "Study_{0}", studyIndex);
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
}
