/*
 * Holds the report file, output format and output folder that the report step exposes for editing,
 * and copies the report file and format between these settings and either another ReportSettings
 * or a GenerateReportState. The design-time attributes supply a file editor for ReportFile, a
 * folder editor for OutputPath, a shared localized category and the default values. Copying in
 * either direction goes through CopySettingsFrom whenever the other side is an ISettingsObject, so
 * the copy rules live in one place.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollectionGui;
using Tormera.Devices.DataCollectionGui.Reporting;
using Tormera.Viper.AutomaticProcessing;

namespace ReportOperationStates
{
    /// <summary>
    ///  Report settings
    /// </summary>
    public class ReportSettings : GlobalizedObjectBase, ISettingsObject
    {
        /// <summary>
        /// The DefaultValue attributes use these constants, so a property counts as default exactly
        /// when it still holds its starting value.
        /// </summary>
        private const string DefaultReportFile = "DefaultReport.rpt";
        private string _reportFile = DefaultReportFile;
        private string _outputPath = DefaultOutputPath;
        /// <summary>
        /// Starts as PortableDocument, which matches the DefaultValue on ReportFormat.
        /// </summary>
        private ReportOutputFormat _format = ReportOutputFormat.PortableDocument;
        private const string DefaultOutputPath = ".";

        /// <summary>
        ///  Gets or sets the path
        /// </summary>
        [Editor(typeof(FileEditor), typeof(UITypeEditor))]
        [FileEditorOptions(typeof(ReportSettings), "ReportFileFilter")]
        [LocalizedCategory(typeof(ReportSettings), "ReportFileCategory")]
        [DefaultValue(DefaultReportFile)]
        public string ReportFile
        {
            get { return _reportFile; }
            set { _reportFile = value; }
        }

        /// <summary>
        ///  Gets or sets the output file format
        /// </summary>
        [LocalizedCategory(typeof(ReportSettings), "ReportFileCategory")]
        [DefaultValue(ReportOutputFormat.PortableDocument)]
        public ReportOutputFormat ReportFormat
        {
            get { return _format; }
            set { _format = value; }
        }

        /// <summary>
        ///  Gets or sets the path
        /// </summary>
        [Editor(typeof(PathEditor), typeof(UITypeEditor))]
        [LocalizedCategory(typeof(ReportSettings), "ReportFileCategory")]
        [DefaultValue(DefaultOutputPath)]
        public string OutputPath
        {
            get { return _outputPath; }
            set { _outputPath = value; }
        }

        /// <summary>
        ///  Copies settings into this instance from another
        /// </summary>
        /// <param name="source">the object to copy from</param>
        /// <returns>true if copied</returns>
        public bool CopySettingsFrom(object source)
        {
            // Only ReportFile and ReportFormat are copied; OutputPath keeps its current value in
            // both branches.
            var retVal = false;
            var settings = source as ReportSettings;

            if (settings == null)
            {
                // If the source is not a ReportSettings, a GenerateReportState is accepted
                // instead, and its ReportKey is read as the report file.
                var state = source as GenerateReportState;

                if (state != null)
                {
                    ReportFile = state.ReportKey;
                    ReportFormat = state.ReportFormat;
                    retVal = true;
                }

                // A null source, or a source of any other type, leaves this instance unchanged and
                // returns false.
                return retVal;
            }

            ReportFile = settings.ReportFile;
            ReportFormat = settings.ReportFormat;
            retVal = true;

            return retVal;
        }

        /// <summary>
        ///  Copies settings from this instance to another
        /// </summary>
        /// <param name="destination">the object to copy to</param>
        /// <returns>true if copied</returns>
        public bool CopySettingsTo(object destination)
        {
            var retVal = false;
            // Any ISettingsObject, including another ReportSettings, is asked to copy from this
            // instance.
            var settings = destination as ISettingsObject;

            if (settings == null)
            {
                // If the destination is not an ISettingsObject but is a GenerateReportState, it
                // receives ReportFile as its ReportKey and the format.
                var state = destination as GenerateReportState;

                if (state != null)
                {
                    state.ReportKey = ReportFile;
                    state.ReportFormat = ReportFormat;
                    retVal = true;
                }

                return retVal;
            }

            // For a ReportSettings destination, this calls its CopySettingsFrom, which takes the
            // ReportSettings branch and returns true.
            retVal = settings.CopySettingsFrom(this);

            return retVal;
        }
    }
}
