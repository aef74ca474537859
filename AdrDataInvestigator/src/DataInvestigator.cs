/*
 * Implements a Windows Forms window that loads a data file, shows it as property pages, lets the
 * user append binned data, pick display units and save the file in its native or text form. Every
 * load goes through LoadFile, which passes the path to the injected DataFileProcessor, keeps the
 * result in _currentFile, builds pages from the IFileInformation registered for that object's type
 * and reports validation failures. The save handlers branch on the runtime type of _currentFile to
 * choose a dialog filter and a writer. Unit menu clicks store the choice through UnitsOperations
 * and raise UnitsChanges, which reloads the file when a PVR file is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.ADR6000;
using log4net;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    using System.Diagnostics;
    using System.Linq;
    using System.Security;
    using System.Xml;

    using Tormera.Devices.DataCollection.ADR;
    using Tormera.Devices.DataCollection.ADR.Binned;
    using Tormera.Devices.DataCollection.ADR.Loaders;
    using Tormera.Devices.DataCollection.ADR.PVR;
    using Tormera.Devices.DataCollection.ADR.Setup;

    public class DataInvestigator : Form
    {
        /// <summary>
        ///     The maximum count of validation failures added in a ballon message on the form.
        /// </summary>
        private const int MaximumFailureCountInMessage = 10;

        /// <summary>
        /// Performs the append and interval end-time updates on binned data files; it is created
        /// once in the constructor and shared by the append and TimeUpdated handlers.
        /// </summary>
        private readonly DataInvestigatorOperations _operations;

        /// <summary>
        /// _ignoreTimeUpdates is used to temporarily stop the TimeUpdated handler from carrying on
        ///  with more updates.
        /// </summary>
        private bool _ignoreTimeUpdates;

        /// <summary>
        /// _currentFile holds the ADRFileObject that is currently loaded. It is used
        ///  when saving the file.
        /// </summary>
        private object _currentFile;

        /// <summary>
        /// Supplies only the Open dialog's filter string; the load itself goes through _processor.
        /// </summary>
        private readonly IFileLoader _loader;
        /// <summary>
        /// Processor passed in by the caller; its Load result decides between showing pages and
        /// showing the invalid-file page, and its CurrentFile becomes _currentFile.
        /// </summary>
        private readonly DataFileProcessor _processor;
        /// <summary>
        /// Target path for Save. LoadFile sets it to the loaded path, so Save overwrites the source
        /// without a dialog, while Save As clears it to force one. Empty means no target has been
        /// chosen.
        /// </summary>
        private string _saveAs = string.Empty;
        /// <summary>
        /// Path of the last load request; LoadUnitsConfiguration reads its extension and
        /// load_UnitsChanges reloads it.
        /// </summary>
        private string _fileName = string.Empty;
        /// <summary>
        /// Controls created by InitializeComponent, which also wires their click handlers.
        /// </summary>
        private OpenFileDialog openFile;
        private SaveFileDialog saveFile;
        private PropertyPageContainer propertyPages;
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem unoToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem unitsToolStripMenuItem1;
        private ToolStripMenuItem speedToolStripMenuItem;
        private ToolStripMenuItem kPHToolStripMenuItem;
        private ToolStripMenuItem mPHToolStripMenuItem;
        private ToolStripMenuItem lengthToolStripMenuItem;
        private ToolStripMenuItem weightToolStripMenuItem;
        private ToolStripMenuItem appendToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem fEETToolStripMenuItem;
        private ToolStripMenuItem mETERToolStripMenuItem;
        private ToolStripMenuItem kIPSToolStripMenuItem;
        private ToolStripMenuItem tONNESToolStripMenuItem;

        /// <summary>
        /// Holds the selected speed, length and weight units and reads and stores them; shared by
        /// LoadUnitsConfiguration and the six unit click handlers.
        /// </summary>
        private readonly UnitsOperations _unitsOperations = new UnitsOperations();

        /// <summary>
        /// The logging facility.
        /// </summary>
        private readonly ILog _logger = LogManager.GetLogger(typeof(DataInvestigator));

        /// <summary>
        /// Initializes a new instance of the <see cref="DataInvestigator"/> class.
        /// </summary>
        /// <param name="arguments">
        /// The arguments.
        /// </param>
        /// <param name="processor">
        /// The processor.
        /// </param>
        public DataInvestigator(AdrInspectorArguments arguments, DataFileProcessor processor)
        {
            // Must run first, because every later line touches controls that it creates.
            this.InitializeComponent();

            // Resolved from the object factory, unlike the processor, which the caller supplies.
            this._loader = ObjectFactory.GetInstance<SupportedFileLoader>();
            this._operations = new DataInvestigatorOperations();
            this._processor = processor;

            // Units stays disabled until a file load is attempted; LoadUnitsConfiguration enables
            // it again.
            this.unitsToolStripMenuItem1.Enabled = false;

            // Subscribed before any load, so unit changes made later can reload a PVR file.
            this.UnitsChanges += this.load_UnitsChanges;

            // Read-only mode hides Open, Append, Save and Save As, leaving Exit and Units; a file
            // named on the command line is still loaded below.
            if (arguments.ReadOnly)
            {
                this.appendToolStripMenuItem.Visible = false;
                this.saveToolStripMenuItem.Visible = false;
                this.openToolStripMenuItem.Visible = false;
                this.saveAsToolStripMenuItem.Visible = false;
            }

            // With no input file the window opens empty, and propertyPages_Load shows the help
            // page.
            if (!string.IsNullOrEmpty(arguments.InputFilename))
            {
                try
                {
                    this.unitsToolStripMenuItem1.Enabled = true;
                    this.LoadFile(arguments.InputFilename);
                }
                catch (System.Security.SecurityException)
                {
                    MessageBox.Show(
                        this,
                        string.Format(CultureInfo.CurrentCulture, Properties.Resources.IFSecurityExceptionMessage, arguments.InputFilename),
                        Properties.Resources.IFSecurityExceptionMessageCaption);
                }
                catch (UnauthorizedAccessException)
                {
                    // The handler checks whether the path names an existing directory to choose
                    // between the not-a-file message and the access-denied message.
                    var di = new DirectoryInfo(arguments.InputFilename);
                    if (di.Exists)
                    {
                        MessageBox.Show(
                            string.Format(CultureInfo.CurrentCulture, Properties.Resources.IFNotAFileMessage, arguments.InputFilename),
                            Properties.Resources.IFNotAFileMessageCaption);
                    }
                    else
                    {
                        MessageBox.Show(
                            string.Format(CultureInfo.CurrentCulture, Properties.Resources.IFUnauthorizedAccessExceptionMessage, arguments.InputFilename),
                            Properties.Resources.IFUnauthorizedAccessExceptionMessageCaption);
                    }
                }
                catch (ArgumentException)
                {
                    MessageBox.Show(
                        this,
                        Properties.Resources.IFArgumentExceptionMessage,
                        Properties.Resources.IFArgumentExceptionMessageCaption);
                }
                catch (PathTooLongException)
                {
                    MessageBox.Show(
                        this,
                        Properties.Resources.IFPathTooLongExceptionMessage,
                        Properties.Resources.IFPathTooLongExceptionMessageCaption);
                }
                catch (NotSupportedException nse)
                {
                    MessageBox.Show(
                        this,
                        string.Format(CultureInfo.CurrentCulture, Properties.Resources.IFNotSupportedExceptionMessage, nse.Message),
                        Properties.Resources.IFNotSupportedExceptionMessageCaption);
                }
                catch (FileNotFoundException)
                {
                    // Raised by LoadFile itself when the path does not exist.
                    MessageBox.Show(
                        string.Format(CultureInfo.CurrentCulture, Properties.Resources.IFFileNotFoundExceptionMessage, arguments.InputFilename),
                        Properties.Resources.IFFileNotFoundExceptionMessageCaption);
                }

                // Reached after a successful load or any of the caught exceptions; exceptions of
                // other types propagate out of the constructor.
                this._logger.Debug("Constructor with filename completed.");
            }
        }

        public event EventHandler UnitsChanges;

        /// <summary>
        /// Reloads from disk only for a PVR file; other file types stay as loaded when units
        /// change.
        /// </summary>
        private void load_UnitsChanges(object sender, EventArgs e)
        {
            if (this._currentFile is PvrDataFile)
            {
                this.LoadFile(this._fileName);
            }
        }

        /// <summary>
        /// Loads the ADR file into objects.
        /// </summary>
        /// <param name="fileName">
        /// The filename (including path) of the ADR file to load.
        /// </param>
        private void LoadFile(string fileName)
        {
            // Existence is checked up front so a missing path raises FileNotFoundException, which
            // the constructor and drag-drop handler turn into a message box.
            var fileInfo = new FileInfo(fileName);

            if (!fileInfo.Exists)
            {
                throw new FileNotFoundException("The input file \"" + fileName + "\" was not found. Please, ensure that the file exists.", fileName);
            }

            // Set before LoadUnitsConfiguration, because that method chooses its branch from this
            // path's extension.
            this._fileName = fileName;
            this.LoadUnitsConfiguration();

            // Old pages are removed first, so the previous file's pages are not left on screen
            // whether this load succeeds or fails.
            this.propertyPages.RemoveAllPages();

            this._logger.DebugFormat("Attempting to load data file {0}", fileName);

            // On success the processor's CurrentFile becomes the object that every page, save and
            // append handler works on.
            if (this._processor.Load(fileName))
            {
                this._currentFile = this._processor.CurrentFile;
                // Sets the window caption and _saveAs, so a later Save writes back to this path.
                this.UpdateCurrentFileInformation(fileName);
                this.PopulatePagesForCurrentFile();

                // Only objects implementing ICanValidate are checked; the handler collects every
                // failure into the list and returns true for each one.
                var validatable = this._currentFile as ICanValidate;
                if (validatable != null)
                {
                    var failures = new List<IValidationFailure>();
                    ValidationFailureHandler vfh = (s, f) =>
                        {
                            failures.Add(f);
                            return true;
                        };

                    validatable.PerformValidation(vfh, null);

                    if (failures.Count > 0)
                    {
                        var messageBuilder = new StringBuilder();

                        messageBuilder.AppendLine(Properties.Resources.FileProblemMessagePreamble);

                        // At most MaximumFailureCountInMessage (10) failures are listed; with 13
                        // failures the first 10 appear and the suffix reports the remaining 3.
                        foreach (var failure in failures.Take(MaximumFailureCountInMessage))
                        {
                            // The format string ends in a newline and AppendLine adds another,
                            // leaving a blank line between entries.
                            messageBuilder.AppendFormat(
                                CultureInfo.CurrentCulture, "{0}: {1}\n", failure.Severity, failure.Message);
                            messageBuilder.AppendLine();
                        }

                        if (failures.Count > MaximumFailureCountInMessage)
                        {
                            messageBuilder.AppendFormat(
                                CultureInfo.CurrentCulture,
                                Properties.Resources.FileProblemMessageAdditionalIssueSufix,
                                failures.Count - MaximumFailureCountInMessage);
                            messageBuilder.AppendLine();
                        }

                        MessageBox.Show(messageBuilder.ToString());
                    }
                }

                // Save is disabled for PVR data; Save As stays available and writes an ASCII .apf
                // file instead.
                this.saveToolStripMenuItem.Enabled = !(this._currentFile is PvrDataFile);
            }
            else
            {
                // When the processor rejects the file, _currentFile keeps its previous value while
                // the page area shows only the invalid-file message.
                string message = string.Format(CultureInfo.CurrentCulture, Properties.Resources.InvalidOrCorruptFile, fileName);
                this.propertyPages.RemoveAllPages();
                this.propertyPages.Add(
                    new InitialHelpPropertyPage { Visible = true, Message = message, Caption = Properties.Resources.InvalidOrCorruptFileCaption });
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when called from Dispose, not from a finalizer.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void SavePvrFile(FileStream oStream)
        {
            // Writes the PVR object's ToString text plus a line break; disposing the StreamWriter
            // closes oStream as well.
            var actual = this._currentFile as PvrDataFile;
            if (actual == null)
            {
                return;
            }

            using (var sw = new StreamWriter(oStream))
            {
                sw.WriteLine(actual.ToString());
                sw.Flush();
            }
        }

        private void SaveSetupFile(FileStream oStream)
        {
            var actual = this._currentFile as ADRSetupFile;
            if (actual == null)
            {
                return;
            }

            // FilterIndex is one-based, so 1 is the .stp entry and writes the native format
            // through Write; any other index writes indented XML from ToXmlElement.
            if (this.saveFile.FilterIndex == 1)
            {
                actual.Write(oStream);
                oStream.Flush();
                oStream.Close();
            }
            else
            {
                var settings = new XmlWriterSettings
                {
                    NewLineHandling = NewLineHandling.Replace,
                    Indent = true
                };
                // The XmlWriter sits on a StreamWriter over oStream, indents elements and
                // normalizes line breaks in content.
                using (var sw = XmlWriter.Create(new StreamWriter(oStream), settings))
                {
                    var root = new XmlDocument();
                    // ToXmlElement builds the element with root as owner document; the document
                    // has no declaration node, so WriteContentTo writes just the element tree.
                    root.AppendChild(actual.ToXmlElement(root));
                    root.WriteContentTo(sw);
                    sw.Flush();
                }
            }
        }

        private void SaveBinnedDataFile(FileStream oStream)
        {
            var actual = this._currentFile as AdrBinnedDataFile;
            if (actual != null)
            {
                // Index 1 is the .bin entry and uses Write; any other index writes the ToString
                // text, matching the Text (*.txt) choice.
                if (this.saveFile.FilterIndex == 1)
                {
                    actual.Write(oStream);
                    oStream.Flush();
                    oStream.Close();
                }
                else
                {
                    using (var sw = new StreamWriter(oStream))
                    {
                        sw.Write(actual.ToString());
                        sw.Flush();
                    }
                }
            }
        }

        private void PopulatePagesForCurrentFile()
        {
            if (this._currentFile != null)
            {
                // Pages come from the IFileInformation registered under the object's full type
                // name; if nothing is registered for that type, no pages are added and the area
                // stays empty.
                var info = ObjectFactory.TryGetInstance<IFileInformation>(this._currentFile.GetType().FullName);

                if (info != null)
                {
                    foreach (IPropertyPage prop in info.Pages)
                    {
                        // Each page is bound to the current object before it is added.
                        prop.PropertyObject = this._currentFile;
                        this.propertyPages.Add(prop);
                    }
                }
            }
            else
            {
                // With no file loaded, the help page is shown in place of file pages.
                this.propertyPages.RemoveAllPages();
                this.propertyPages.Add(new InitialHelpPropertyPage { Visible = true });
            }
        }

        private void UpdateCurrentFileInformation(string fileName)
        {
            this.Text = string.Format(CultureInfo.CurrentCulture, Properties.Resources.ADRDataInv, fileName);
            this._saveAs = fileName;
        }

        private void UpdateSelectedObject(AdrBinnedDataFile selected)
        {
            // Moves the IntervalTimeUpdated subscription from the old binned file to the new one,
            // so only the displayed file's edits reach TimeUpdated. When old and new are the same
            // object, as in TimeUpdated, the handler is removed and added back, leaving one
            // subscription.
            var oldFile = this._currentFile as AdrBinnedDataFile;
            if (oldFile != null)
            {
                if (oldFile.Data != null)
                {
                    oldFile.Data.IntervalTimeUpdated -= this.TimeUpdated;
                }
            }

            if (selected != null)
            {
                if (selected.Data != null)
                {
                    selected.Data.IntervalTimeUpdated += this.TimeUpdated;
                }

                // Append is enabled only while a binned file is selected; passing null disables it
                // and clears _currentFile.
                this.appendToolStripMenuItem.Enabled = true;
            }
            else
            {
                this.appendToolStripMenuItem.Enabled = false;
            }

            this._currentFile = selected;
        }

        private ProblemResponse ProblemHandler(string message, ProblemResponse defaultResponse)
        {
            // Callback handed to AppendFile. An Attempt default asks OK/Cancel: OK keeps Attempt
            // and Cancel turns it into Fail. A Fail default only shows an error box and returns
            // Fail. Any other default is returned unchanged without a dialog.
            ProblemResponse response = defaultResponse;

            switch (defaultResponse)
            {
                case ProblemResponse.Attempt:
                    switch (
                        MessageBox.Show(
                            message, CommonResources.Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1))
                    {
                        case DialogResult.OK:
                            response = ProblemResponse.Attempt;
                            break;
                        case DialogResult.Cancel:
                            response = ProblemResponse.Fail;
                            break;
                    }

                    break;

                case ProblemResponse.Fail:
                    MessageBox.Show(message, "Unable to continue.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            return response;
        }

        private void TimeUpdated(object sender, IntervalUpdatedEventArgs args)
        {
            // The flag is set around the bulk update below, so any IntervalTimeUpdated events
            // raised during it return here without prompting again.
            if (!this._ignoreTimeUpdates)
            {
                switch (MessageBox.Show("I see you have updated the interval end time. Should the same adjustment be made to the subsequent intervals in the file?",
                    "Update subsequent intervals?",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        {
                            var adrBinFile = this._currentFile as AdrBinnedDataFile;
                            this._ignoreTimeUpdates = true;
                            // args.Difference is the shift to apply; the as-cast gives null when
                            // args.Interval is not a BinnedDataInterval.
                            this._operations.UpdateIntervalEndTime(adrBinFile, args.Interval as BinnedDataInterval, args.Difference);
                            // Re-selecting the same file re-registers the interval handler on it.
                            this.UpdateSelectedObject(adrBinFile);
                            this._ignoreTimeUpdates = false;
                        }

                        break;
                    case DialogResult.No:
                        break;
                }
            }
        }

        /// <summary>
        /// Runs when the page container raises Load, giving the help page if nothing has been
        /// loaded yet.
        /// </summary>
        private void propertyPages_Load(object sender, EventArgs e)
        {
            this.PopulatePagesForCurrentFile();
        }

        private void DataInvestigatorForm_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; for other data Effect is left unchanged, so the drop
            // is not offered.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                e.Effect = DragDropEffects.All;
            }
        }

        private void DataInvestigatorForm_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped path is loaded and the rest are ignored; only
            // FileNotFoundException is turned into a message here.
            var filenames = (string[])e.Data.GetData(DataFormats.FileDrop);

            try
            {
                this.LoadFile(filenames[0]);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(
                    string.Format(CultureInfo.CurrentCulture, Properties.Resources.IFFileNotFoundExceptionMessage, filenames[0]),
                    Properties.Resources.IFFileNotFoundExceptionMessageCaption);
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The loader's filter string lists the file types it supports.
            this.openFile.Filter = this._loader.FilterString;
            this.openFile.FilterIndex = 0;
            if (this.openFile.ShowDialog(this) == DialogResult.OK)
            {
                this._fileName = this.openFile.FileName;
                this.LoadFile(this.openFile.FileName);
            }
        }

        private void LoadUnitsConfiguration()
        {
            this.unitsToolStripMenuItem1.Enabled = true;
            // The extension is compared in upper case, so .pvr and .PVR both take the PVR branch,
            // where stored unit strings are read back and pushed into _unitsOperations; other
            // files only mirror the *_BinFiles properties in the check marks.
            if (Path.GetExtension(this._fileName.ToUpper(CultureInfo.InvariantCulture)) == ".PVR")
            {
                string speedUnitValue = this._unitsOperations.GetUnitsFromRegistry(Data_Category.Speed.ToString());
                // A stored value matching neither string leaves both items unchecked, yet the
                // ternary below selects MPH; length and weight fall back the same way to METER and
                // TONNES.
                this.kPHToolStripMenuItem.Checked = speedUnitValue == "FileSpeedUnit.KPH";
                this.mPHToolStripMenuItem.Checked = speedUnitValue == "FileSpeedUnit.MPH";

                // Try to extract te Speed value we found in the registry
                this._unitsOperations.SetSpeedSelectedValues(speedUnitValue == "FileSpeedUnit.KPH" ? FileSpeedUnit.KPH : FileSpeedUnit.MPH);

                string lengthUnitValue = this._unitsOperations.GetUnitsFromRegistry(Data_Category.Length.ToString());
                this.fEETToolStripMenuItem.Checked = lengthUnitValue == "FileLengthUnit.FEET";
                this.mETERToolStripMenuItem.Checked = lengthUnitValue == "FileLengthUnit.METER";

                // Try to extract te Length value we found in the registry
                this._unitsOperations.SetLengthSelectedValues(lengthUnitValue == "FileLengthUnit.FEET" ? FileLengthUnit.FEET : FileLengthUnit.METER);

                string weightUnitValue = this._unitsOperations.GetUnitsFromRegistry(Data_Category.Weight.ToString());
                this.kIPSToolStripMenuItem.Checked = weightUnitValue == "FileWeightUnit.KIPS";
                this.tONNESToolStripMenuItem.Checked = weightUnitValue == "FileWeightUnit.TONNES";

                // Try to extract te Weight value we found in the registry
                this._unitsOperations.SetWeightSelectedValues(weightUnitValue == "FileWeightUnit.KIPS" ? FileWeightUnit.KIPS : FileWeightUnit.TONNES);
            }
            else
            {
                // Enum values are matched by name through ToString, so a renamed member would
                // leave both items unchecked.
                this.kPHToolStripMenuItem.Checked = this._unitsOperations.FileSpeedUnits_BinFiles.ToString() == "KPH";
                this.mPHToolStripMenuItem.Checked = this._unitsOperations.FileSpeedUnits_BinFiles.ToString() == "MPH";
                this.fEETToolStripMenuItem.Checked = this._unitsOperations.FileLengthUnit_BinFiles.ToString() == "FEET";
                this.mETERToolStripMenuItem.Checked = this._unitsOperations.FileLengthUnit_BinFiles.ToString() == "METER";
                this.kIPSToolStripMenuItem.Checked = this._unitsOperations.FileWeightUnit_BinFiles.ToString() == "KIPS";
                this.tONNESToolStripMenuItem.Checked = this._unitsOperations.FileWeightUnit_BinFiles.ToString() == "TONNES";
            }
        }

        private void appendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Append always reads a .bin file, whatever type is currently loaded.
            this.openFile.Filter = @"ADR Binned Data (*.bin)|*.bin|All files (*.*)|*.*";
            this.openFile.FilterIndex = 0;
            if (this.openFile.ShowDialog(this) == DialogResult.OK)
            {
                // Null when the loaded object is not binned data; AppendFile receives it as is.
                var adrBinFile1 = this._currentFile as AdrBinnedDataFile;
                var adrBinFile2 = new AdrBinnedDataFile();
                try
                {
                    adrBinFile2.Read(new FileStream(this.openFile.FileName, FileMode.Open, FileAccess.Read));
                    // The caption switches to the appended file's path while _saveAs keeps the
                    // first file's path, so a later Save writes the merged data there.
                    this.Text = string.Format(CultureInfo.CurrentCulture, Properties.Resources.ADRDataInv, this.openFile.FileName);
                }
                catch (FileReaderException)
                {
                    // A read failure shows a message and returns before _currentFile is touched.
                    MessageBox.Show(Properties.Resources.ProblemLoadingFileMessage, "Problem loading file", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }

                // AppendFile merges the two files with ProblemHandler as callback; its result
                // becomes the selected object, moving the interval subscription and setting
                // Append's enabled state.
                this.UpdateSelectedObject(this._operations.AppendFile(adrBinFile1, adrBinFile2, this.ProblemHandler));
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The filter is chosen from the runtime type; binned data and any unlisted type get
            // the .bin/.txt filter.
            if (this._currentFile is ADRSetupFile)
            {
                this.saveFile.Filter = @"ADR Setup file (*.stp)|*.stp|Text (*.txt)|*.txt";
            }
            else if (this._currentFile is PvrDataFile)
            {
                this.saveFile.Filter = @"ADR PVR Data (*.pvr)|*.pvr|Text (*.txt)|*.txt";
            }
            else if (this._currentFile is ADR6000ConfigurationPackage)
            {
                this.saveFile.Filter = @"ADR 6000 configuration package (*.6000cfg)|*.6000cfg";
            }
            else
            {
                this.saveFile.Filter = @"ADR Binned Data (*.bin)|*.bin|Text (*.txt)|*.txt";
            }

            // Index 1 selects the native format. The dialog appears only when _saveAs is empty, so
            // after a load Save reuses the loaded path with index 1 and writes the native format.
            this.saveFile.FilterIndex = 1;
            if (string.IsNullOrEmpty(this._saveAs))
            {
                if (this.saveFile.ShowDialog(this) == DialogResult.OK)
                {
                    this._saveAs = this.saveFile.FileName;
                }
            }

            if (!string.IsNullOrEmpty(this._saveAs))
            {
                // A configuration package writes itself to the path; every other type is written
                // through a FileStream.
                var current = this._currentFile as ADR6000ConfigurationPackage;
                if (current != null)
                {
                    current.GenerateConfigurationPackage(this._saveAs);
                }
                else
                {
                    FileStream oStream;
                    try
                    {
                        // Truncate empties an existing file; for a missing file it throws
                        // FileNotFoundException and the file is created with OpenOrCreate instead.
                        oStream = new FileStream(this._saveAs, FileMode.Truncate, FileAccess.Write);
                    }
                    catch (FileNotFoundException)
                    {
                        oStream = new FileStream(this._saveAs, FileMode.OpenOrCreate, FileAccess.Write);
                    }

                    if (this._currentFile is AdrBinnedDataFile)
                    {
                        this.SaveBinnedDataFile(oStream);
                    }

                    if (this._currentFile is ADRSetupFile)
                    {
                        this.SaveSetupFile(oStream);
                    }

                    if (this._currentFile is PvrDataFile)
                    {
                        this.SavePvrFile(oStream);
                    }

                    oStream.Close();
                }
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._currentFile == null)
            {
                return;
            }

            // Clearing _saveAs forces the dialog; if the user cancels it stays empty, nothing is
            // written and the next Save prompts as well.
            this._saveAs = "";
            switch (this._currentFile)
            {
                case ADRSetupFile _:
                    this.saveFile.Filter = @"ADR Setup file (*.stp)|*.stp|Text (*.txt)|*.txt";
                    break;
                case PvrDataFile _:
                    // PVR data is offered only as an ASCII .apf file, written by SavePvrFile from
                    // ToString.
                    this.saveFile.Filter = "Ascii PVR File (*.apf)|*.apf";
                    break;
                case ADR6000ConfigurationPackage _:
                    this.saveFile.Filter = @"ADR 6000 configuration package (*.6000cfg)|*.6000cfg";
                    break;
                default:
                    this.saveFile.Filter = @"ADR Binned Data (*.bin)|*.bin|Text (*.txt)|*.txt";
                    break;
            }

            this.saveFile.FilterIndex = 1;
            if (string.IsNullOrEmpty(this._saveAs))
            {
                if (this.saveFile.ShowDialog(this) == DialogResult.OK)
                {
                    this._saveAs = this.saveFile.FileName;
                }
            }

            if (!string.IsNullOrEmpty(this._saveAs))
            {
                var configPackage = this._currentFile as ADR6000ConfigurationPackage;
                if (configPackage != null)
                {
                    configPackage.GenerateConfigurationPackage(this._saveAs);
                }
                else
                {
                    // FileMode.Create replaces an existing file or creates a new one, so no
                    // fallback is needed here.
                    var oStream = new FileStream(this._saveAs, FileMode.Create, FileAccess.Write);

                    switch (this._currentFile)
                    {
                        case AdrBinnedDataFile _:
                            this.SaveBinnedDataFile(oStream);
                            break;
                        case ADRSetupFile _:
                            this.SaveSetupFile(oStream);
                            break;
                        case PvrDataFile _:
                            this.SavePvrFile(oStream);
                            break;
                        // Only the three stream-written types reach a writer; any other type
                        // throws NotSupportedException after the file has already been created.
                        default:
                            throw new NotSupportedException("The file type (" + this._currentFile.GetType().Name + ") is not supported.");
                    }

                    oStream.Close();
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void kPHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each unit handler runs in the same order: update _unitsOperations, store the
            // enum-style string, flip the pair of check marks, then raise UnitsChanges so
            // load_UnitsChanges can reload a PVR file.
            this._unitsOperations.SetSpeedSelectedValues(FileSpeedUnit.KPH);
            // The stored string must equal the literal that LoadUnitsConfiguration compares
            // against, or the next PVR load falls back to MPH.
            this._unitsOperations.SaveMetricsInRegistry(Data_Category.Speed.ToString(), "FileSpeedUnit.KPH");
            this.kPHToolStripMenuItem.Checked = true;
            this.mPHToolStripMenuItem.Checked = false;
            this.UnitsChanges?.Invoke(this, EventArgs.Empty);
        }

        private void mPHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror of the KPH handler; MPH is also the fallback when no matching speed string is
            // stored.
            this._unitsOperations.SetSpeedSelectedValues(FileSpeedUnit.MPH);
            this._unitsOperations.SaveMetricsInRegistry(Data_Category.Speed.ToString(), "FileSpeedUnit.MPH");
            this.mPHToolStripMenuItem.Checked = true;
            this.kPHToolStripMenuItem.Checked = false;
            this.UnitsChanges?.Invoke(this, EventArgs.Empty);
        }

        private void fEETToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Length follows the same pattern; the stored text must match the FEET literal in
            // LoadUnitsConfiguration.
            this._unitsOperations.SetLengthSelectedValues(FileLengthUnit.FEET);
            this._unitsOperations.SaveMetricsInRegistry(Data_Category.Length.ToString(), "FileLengthUnit.FEET");
            this.fEETToolStripMenuItem.Checked = true;
            this.mETERToolStripMenuItem.Checked = false;
            this.UnitsChanges?.Invoke(this, EventArgs.Empty);
        }

        private void mETERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // METER is also the fallback when the stored length string matches neither literal.
            this._unitsOperations.SetLengthSelectedValues(FileLengthUnit.METER);
            this._unitsOperations.SaveMetricsInRegistry(Data_Category.Length.ToString(), "FileLengthUnit.METER");
            this.mETERToolStripMenuItem.Checked = true;
            this.fEETToolStripMenuItem.Checked = false;
            this.UnitsChanges?.Invoke(this, EventArgs.Empty);
        }

        private void kIPSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Weight follows the same pattern; the stored text must match the KIPS literal in
            // LoadUnitsConfiguration.
            this._unitsOperations.SetWeightSelectedValues(FileWeightUnit.KIPS);
            this._unitsOperations.SaveMetricsInRegistry(Data_Category.Weight.ToString(), "FileWeightUnit.KIPS");
            this.kIPSToolStripMenuItem.Checked = true;
            this.tONNESToolStripMenuItem.Checked = false;
            this.UnitsChanges?.Invoke(this, EventArgs.Empty);
        }

        private void tONNESToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TONNES is also the fallback when the stored weight string matches neither literal.
            this._unitsOperations.SetWeightSelectedValues(FileWeightUnit.TONNES);
            this._unitsOperations.SaveMetricsInRegistry(Data_Category.Weight.ToString(), "FileWeightUnit.TONNES");
            this.tONNESToolStripMenuItem.Checked = true;
            this.kIPSToolStripMenuItem.Checked = false;
            this.UnitsChanges?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Creates and lays out the menu strip and page container and wires every event handler,
        /// with layout suspended while items are added. AllowDrop together with the DragEnter and
        /// DragDrop handlers lets a file be opened by dropping it on the window.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(DataInvestigator));
            this.openFile = new OpenFileDialog();
            this.saveFile = new SaveFileDialog();
            this.propertyPages = new PropertyPageContainer();
            this.menuStrip1 = new MenuStrip();
            this.unoToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.appendToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.unitsToolStripMenuItem1 = new ToolStripMenuItem();
            this.speedToolStripMenuItem = new ToolStripMenuItem();
            this.mPHToolStripMenuItem = new ToolStripMenuItem();
            this.kPHToolStripMenuItem = new ToolStripMenuItem();
            this.lengthToolStripMenuItem = new ToolStripMenuItem();
            this.fEETToolStripMenuItem = new ToolStripMenuItem();
            this.mETERToolStripMenuItem = new ToolStripMenuItem();
            this.weightToolStripMenuItem = new ToolStripMenuItem();
            this.kIPSToolStripMenuItem = new ToolStripMenuItem();
            this.tONNESToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();

            // propertyPages
            this.propertyPages.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.propertyPages.Location = new Point(12, 27);
            this.propertyPages.Margin = new Padding(4, 5, 4, 5);
            this.propertyPages.Name = "propertyPages";
            this.propertyPages.Size = new Size(1196, 399);
            this.propertyPages.TabIndex = 0;
            this.propertyPages.Load += this.propertyPages_Load;

            // menuStrip1
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.unoToolStripMenuItem, this.unitsToolStripMenuItem1 });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1198, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";

            // unoToolStripMenuItem
            this.unoToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
                {
                    this.openToolStripMenuItem, this.appendToolStripMenuItem, this.saveToolStripMenuItem, this.saveAsToolStripMenuItem, this.exitToolStripMenuItem
                });
            this.unoToolStripMenuItem.Name = "unoToolStripMenuItem";
            this.unoToolStripMenuItem.Size = new Size(37, 20);
            this.unoToolStripMenuItem.Text = "File";

            // openToolStripMenuItem
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new Size(116, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += this.openToolStripMenuItem_Click;

            // appendToolStripMenuItem
            this.appendToolStripMenuItem.Name = "appendToolStripMenuItem";
            this.appendToolStripMenuItem.Size = new Size(116, 22);
            this.appendToolStripMenuItem.Text = "Append";
            this.appendToolStripMenuItem.Click += this.appendToolStripMenuItem_Click;

            // saveToolStripMenuItem
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new Size(116, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += this.saveToolStripMenuItem_Click;

            // saveAsToolStripMenuItem
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new Size(116, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            this.saveAsToolStripMenuItem.Click += this.saveAsToolStripMenuItem_Click;

            // exitToolStripMenuItem
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(116, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += this.exitToolStripMenuItem_Click;

            // unitsToolStripMenuItem1
            this.unitsToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[]
                {
                    this.speedToolStripMenuItem, this.lengthToolStripMenuItem, this.weightToolStripMenuItem
                });
            this.unitsToolStripMenuItem1.Name = "unitsToolStripMenuItem1";
            this.unitsToolStripMenuItem1.Size = new Size(46, 20);
            this.unitsToolStripMenuItem1.Text = "Units";

            // speedToolStripMenuItem
            this.speedToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.mPHToolStripMenuItem, this.kPHToolStripMenuItem });
            this.speedToolStripMenuItem.Name = "speedToolStripMenuItem";
            this.speedToolStripMenuItem.Size = new Size(112, 22);
            this.speedToolStripMenuItem.Text = "Speed";

            // mPHToolStripMenuItem
            this.mPHToolStripMenuItem.Name = "mPHToolStripMenuItem";
            this.mPHToolStripMenuItem.Size = new Size(101, 22);
            this.mPHToolStripMenuItem.Text = "MPH";
            this.mPHToolStripMenuItem.Click += this.mPHToolStripMenuItem_Click;

            // kPHToolStripMenuItem
            this.kPHToolStripMenuItem.Name = "kPHToolStripMenuItem";
            this.kPHToolStripMenuItem.Size = new Size(101, 22);
            this.kPHToolStripMenuItem.Text = "KPH";
            this.kPHToolStripMenuItem.Click += this.kPHToolStripMenuItem_Click;

            // lengthToolStripMenuItem
            this.lengthToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.fEETToolStripMenuItem, this.mETERToolStripMenuItem });
            this.lengthToolStripMenuItem.Name = "lengthToolStripMenuItem";
            this.lengthToolStripMenuItem.Size = new Size(112, 22);
            this.lengthToolStripMenuItem.Text = "Length";

            // fEETToolStripMenuItem
            this.fEETToolStripMenuItem.Name = "fEETToolStripMenuItem";
            this.fEETToolStripMenuItem.Size = new Size(110, 22);
            this.fEETToolStripMenuItem.Text = "FEET";
            this.fEETToolStripMenuItem.Click += this.fEETToolStripMenuItem_Click;

            // mETERToolStripMenuItem
            this.mETERToolStripMenuItem.Name = "mETERToolStripMenuItem";
            this.mETERToolStripMenuItem.Size = new Size(110, 22);
            this.mETERToolStripMenuItem.Text = "METER";
            this.mETERToolStripMenuItem.Click += this.mETERToolStripMenuItem_Click;

            // weightToolStripMenuItem
            this.weightToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.kIPSToolStripMenuItem, this.tONNESToolStripMenuItem });
            this.weightToolStripMenuItem.Name = "weightToolStripMenuItem";
            this.weightToolStripMenuItem.Size = new Size(112, 22);
            this.weightToolStripMenuItem.Text = "Weight";

            // kIPSToolStripMenuItem
            this.kIPSToolStripMenuItem.Name = "kIPSToolStripMenuItem";
            this.kIPSToolStripMenuItem.Size = new Size(118, 22);
            this.kIPSToolStripMenuItem.Text = "KIPS";
            this.kIPSToolStripMenuItem.Click += this.kIPSToolStripMenuItem_Click;

            // tONNESToolStripMenuItem
            this.tONNESToolStripMenuItem.Name = "tONNESToolStripMenuItem";
            this.tONNESToolStripMenuItem.Size = new Size(118, 22);
            this.tONNESToolStripMenuItem.Text = "TONNES";
            this.tONNESToolStripMenuItem.Click += this.tONNESToolStripMenuItem_Click;

            // DataInvestigator
            this.AllowDrop = true;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(1198, 417);
            this.Controls.Add(this.propertyPages);
            this.Controls.Add(this.menuStrip1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new Size(400, 200);
            this.Name = "DataInvestigator";
            this.Text = "ADR Data Investigator";
            this.DragDrop += this.DataInvestigatorForm_DragDrop;
            this.DragEnter += this.DataInvestigatorForm_DragEnter;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
