using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using System;
using System.IO;

namespace Tormera.Devices.DataCollection.ADR.Binned;

public static class AdrBinnedDataFileExtensions
{

    /// <summary>
    /// Saves this object to the provided file location on disk, given the provided filename.
    /// </summary>
    /// <param name="binnedDataFile">Binned data file object being extended.</param>
    /// <param name="filename">The name of the file, without path properties, to use when saving this file.</param>
    public static void SaveTo(this AdrBinnedDataFile binnedDataFile, string filename)
    {
        using var stream = new FileStream(filename, FileMode.Create, FileAccess.Write);
        binnedDataFile.Write(stream);
        stream.Flush();
        stream.Close();
    }


    /// <summary>
    /// Saves this object to the provided file location on disk, in a text format, given the provided filename.  This
    /// file format drops the binary header information, and thus can not be used with the other binned operations
    /// provided by these functions.
    /// </summary>
    /// <param name="binnedDataFile">Binned data file object being extended.</param>
    /// <param name="filename">The name of the file, without path properties, to use when saving this file.</param>
    public static void SaveToText(this AdrBinnedDataFile binnedDataFile, string filename)
    {
        using var stream = new StreamWriter(new FileStream(filename, FileMode.Create, FileAccess.Write));
        stream.Write(binnedDataFile.ToString());
        stream.Flush();
    }


    /// <summary>
    /// Allows appending together two binned data file objects into one.
    /// </summary>
    /// <param name="initialData">Binned data file object being extended.</param>
    /// <param name="dataToAppend">The binned data file object to append to this one.</param>
    /// <param name="dataInvestigatorProblemHandler">An optional problem handler object that can be used to detect and
    /// respond to minor problems with files being incompatible, if desired.</param>
    /// <returns>Returns back the appended object, allowing linq syntax</returns>
    public static AdrBinnedDataFile Append(this AdrBinnedDataFile initialData, AdrBinnedDataFile dataToAppend,
        ProblemHandler dataInvestigatorProblemHandler)
    {
        if (initialData == null)
        {
            throw new ArgumentNullException(nameof(initialData), DataInvestigatorOperationsText.initialDataNullNotAllowed);
        }

        if (dataToAppend == null)
        {
            throw new ArgumentNullException(nameof(dataToAppend), DataInvestigatorOperationsText.dataToAppendNullNotAllowed);
        }

        BinnedDataIntervalCollection dataCollection1 = dataToAppend.Data;
        BinnedDataIntervalCollection dataCollection2 = initialData.Data;
        var response = ProblemResponse.Yes;

        if (dataInvestigatorProblemHandler != null)
        {
            if (dataCollection2[0].Values.GetLength(0) != dataCollection1[0].Values.GetLength(0))
            {
                response = dataInvestigatorProblemHandler(DataInvestigatorOperationsText.InvalidElements,
                    ProblemResponse.No);
            }

            BaseFileHeader header1 = initialData;
            BaseFileHeader header2 = dataToAppend;
            if (response == ProblemResponse.Yes)
            {
                if (header1.Finished != header2.Started && header1.Finished != DateTime.MaxValue)
                {
                    response = dataInvestigatorProblemHandler(DataInvestigatorOperationsText.NotContiguous,
                        ProblemResponse.Yes);
                }
            }

            if (response == ProblemResponse.Yes)
            {
                if (!string.Equals(header1.SiteID, header2.SiteID, StringComparison.OrdinalIgnoreCase))
                {
                    response = dataInvestigatorProblemHandler(DataInvestigatorOperationsText.SiteMismatch,
                        ProblemResponse.Yes);
                }
            }

            if (response == ProblemResponse.Yes)
            {
                if (!string.Equals(header1.StationID, header2.StationID, StringComparison.OrdinalIgnoreCase))
                {
                    response = dataInvestigatorProblemHandler(DataInvestigatorOperationsText.StationMismatch,
                        ProblemResponse.Yes);
                }
            }
        }

        if (response == ProblemResponse.Yes)
        {
            foreach (BinnedDataInterval interval in dataCollection1)
            {
                dataCollection2.Add(interval);
            }
        }

        return initialData;
    }
}
