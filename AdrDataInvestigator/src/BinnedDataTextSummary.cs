using System.Globalization;
using System.Text;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.AdrDataInvestigator.Properties;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    /// <summary>
    /// Contains information about the AdrBinnedDataFile that is of key importance when analyzing a file
    /// </summary>
    public class BinnedDataTextSummary
    {
        private readonly AdrBinnedDataFile _file;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BinnedDataTextSummary"/> class.
        /// </summary>
        /// <param name="file">The file to get information about</param>
        public BinnedDataTextSummary(AdrBinnedDataFile file)
        {
            _file = file;
        }

        /// <summary>
        /// Returns a tool tip with relevant information about the binned file
        /// </summary>
        /// <returns>A tooltip containing all of the key details about the binned file</returns>
        public override string ToString()
        {
            var builder = new StringBuilder();
            AppendTimeDetails(builder);
            AppendArrayDetails(builder);
            AppendIntervalDetails(builder);
            AppendStudySummary(builder);

            return builder.ToString();
        }

        /// <summary>
        /// Adds the studies to the tooltip.
        /// </summary>
        /// <param name="builder">The stringbuilder that contains the tooltip text.</param>
        private void AppendStudySummary(StringBuilder builder)
        {
            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (var study in _file.Studies)
            {
                string details = study.MediumHeadingDetails();
                builder.AppendFormat(
                    CultureInfo.CurrentCulture,
                    Resources.StudySummary,
                    _file.Studies.IndexOf(study),
                    details);
                builder.AppendLine();
            }
        }

        /// <summary>
        /// Adds the intervals to the tooltip.
        /// </summary>
        /// <param name="builder">The stringbuilder that contains the tooltip text.</param>
        private void AppendIntervalDetails(StringBuilder builder)
        {
            builder.AppendFormat(CultureInfo.CurrentCulture, Resources.StudySummaryHeader, _file.MainInterval);
            builder.AppendLine();
        }

        /// <summary>
        /// Adds the array details to the tooltip.
        /// </summary>
        /// <param name="builder">The stringbuilder that contains the tooltip text.</param>
        private void AppendArrayDetails(StringBuilder builder)
        {
            var basicArrayInfo = _file.BasicArrayInfo;
            if (basicArrayInfo == null) { return; }

            builder.AppendFormat(
                CultureInfo.CurrentCulture,
                Resources.ArrayType,
                basicArrayInfo.Entries.Length,
                basicArrayInfo.Entries[0]);
            builder.AppendLine();
            builder.AppendLine();
        }

        /// <summary>
        /// Adds the time details to the tooltip.
        /// </summary>
        /// <param name="builder">The stringbuilder that contains the tooltip text.</param>
        private void AppendTimeDetails(StringBuilder builder)
        {
            builder.AppendFormat(CultureInfo.CurrentCulture, Resources.RecordingStarted, _file.Started);
            builder.AppendLine();
            builder.AppendFormat(CultureInfo.CurrentCulture, Resources.RecordingFinished, _file.ActualFinished);
            builder.AppendLine();
            builder.AppendLine();
        }
    }
}
