/*
 * Hosts the automatic-processing diagram control as a licensed page and adds New, Load, Save, Save
 * As, Get Active Plan and Activate entries to the shared File menu. Each menu action works through
 * the wrapped control: templates and files are parsed into the diagram, while saves and
 * activations first check that the diagram is valid and then write a file or send the plan to the
 * service. The current file name is shared state: setting it flips the condition that enables
 * Save, and the Save caption shows the name. When the user navigates away with unsaved edits, the
 * page prompts them, and a failed save or activation cancels the navigation.
 */
namespace Tormera.Core.FiniteStateMachine.Gui
{
    #region Using Directives

    using System;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Tormera.Common;
    using Tormera.Common.Commands;
    using Tormera.Common.Gui;
    using Tormera.Common.Licensing;

    #endregion

    /// <summary>
    /// This class provides access to the automatic processing (state machine) GUI.
    /// </summary>
    public class GuiDisplayStateMachine : GuiDisplayControl<StateMachineGuiControl>, IDisposable
    {
        /// <summary>
        /// The open and save dialogs live as long as the page, so each keeps its initial directory
        /// and filter between uses; both are disposed in Dispose.
        /// </summary>
        private readonly OpenFileDialog openFile = new OpenFileDialog();
        private readonly SaveFileDialog saveFile = new SaveFileDialog();
        /// <summary>
        /// Starts false and is kept in step with FileName by its setter; together with Active it
        /// decides whether Save is enabled.
        /// </summary>
        private readonly Tormera.Common.Conditions.SimpleCondition validFilename = new Common.Conditions.SimpleCondition(false);
        private readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(GuiDisplayStateMachine));
        private readonly ILicenseManager licenseManager;
        private readonly IDialogService _dialogService;
        private readonly IShowCustomQueryCommand showCustomQueryCommand;
        private string fileName;
        /// <summary>
        /// Held so UpdateSaveMenu can change the Save entry's caption; it is only assigned once
        /// registration has passed the licence check.
        /// </summary>
        private MenuDetails saveMenuDetails;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDisplayStateMachine"/> class.
        /// </summary>
        /// <param name="showCustomQueryCommand">
        /// The show Custom Query Command.
        /// </param>
        /// <param name="licenseManager">
        /// The license Manager.
        /// </param>
        /// <param name="dialogService">Service used to show dialogs</param>
        public GuiDisplayStateMachine(IShowCustomQueryCommand showCustomQueryCommand, ILicenseManager licenseManager, IDialogService dialogService)
            : base(new StateMachineGuiControl(showCustomQueryCommand), Properties.Resources.AutomaticProcessingIcon, Properties.Resources.AutomaticProcessing)
        {
            this.licenseManager = licenseManager;
            _dialogService = dialogService;
            // Keeps FileName and the Save caption in step when the control reports that its
            // configuration source changed.
            Control.ConfigurationSourceChanged += new EventHandler(this.stateMachineGui_ConfigurationSourceChanged);

            LoadOrder = 7;

            // Load and Save share one filter, so a file saved here is offered again by the Load
            // dialog.
            string filter = Tormera.Core.FiniteStateMachine.Properties.Resources.FileFilter;

            this.openFile.Filter = filter;
            this.saveFile.Filter = filter;

            this.showCustomQueryCommand = showCustomQueryCommand;
        }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        internal string FileName
        {
            get
            {
                return this.fileName;
            }

            set
            {
                this.fileName = value;
                // Every assignment passes through here so the Save condition follows it: null or
                // empty disables Save, and any other name enables it.
                this.validFilename.Value = !string.IsNullOrEmpty(this.fileName);
            }
        }

        private void stateMachineGui_ConfigurationSourceChanged(object sender, EventArgs e)
        {
            // Takes the name the control last recorded for its plan, so Save and its caption
            // follow the configuration now shown.
            this.FileName = Control.LastSavedAs;
            this.UpdateSaveMenu();
        }

        /// <summary>
        /// Performs any registration specific to this instance.
        /// Derived classes can override this to perform specific registration.
        /// </summary>
        protected override void PerformSpecificRegistration()
        {
            // If we don't have a valid license, don't even bother with the GUI features.
            if (!this.licenseManager.GetLicenseCondition("StateMachine").Value)
            {
                // Returning here skips the base registration and every menu entry below, so
                // without the licence none of these commands appear.
                this.logger.Info("Current license does not include StateMachine (automatic processing) functionality.");
                return;
            }

            base.PerformSpecificRegistration();

            // The File menu is looked up by its key and reused if it already exists, so entries
            // added under that key share one menu.
            IMenuDetails fileMenu = this.Manager.FindMenu("file");

            // create the standard File menu if it does not exist yet
            if (fileMenu == null)
            {
                fileMenu = new MenuDetails("file", Common.CommonResources.FileMenuText, null, null);
                this.Manager.AddMenu(fileMenu);
            }

            // Every entry here is enabled only while this page is active, because each can-execute
            // lambda reads Active.Value each time it is queried.
            MenuDetails newMenu = new MenuDetails(
               "file_new",
               new WpfUiRelayCommand(
                   Properties.Resources.New,
                   Properties.Resources.NewTooltip,
                   this.HandleNewClick,
                   (o) => this.Active.Value),
               null);
            fileMenu.AddChild(newMenu);

            newMenu = new MenuDetails("file_load", Properties.Resources.LoadFromFile, new RelayCommand(this.HandleLoadFromFile, (o) => this.Active.Value), null);
            fileMenu.AddChild(newMenu);

            // Save needs both the page to be active and a non-empty FileName; the lambda captures
            // the AND condition, so both are evaluated afresh on each query.
            Common.Conditions.AndCondition saveEnabled = new Common.Conditions.AndCondition(new[] { this.Active, this.validFilename });
            this.saveMenuDetails = new MenuDetails("file_save", Properties.Resources.Save, new RelayCommand(this.HandleSaveClick, (o) => saveEnabled.Value), null);
            fileMenu.AddChild(this.saveMenuDetails);

            newMenu = new MenuDetails("file_saveAs", Properties.Resources.SaveAs, new RelayCommand(this.HandleSaveToFileClick, (o) => this.Active.Value), null);
            fileMenu.AddChild(newMenu);

            // A caption of "-" adds a separator; the two separators use different keys, spacer1
            // and spacer2.
            newMenu = new MenuDetails("file_stateMachineSpacer1", "-");
            fileMenu.AddChild(newMenu);

            // The fetch is awaited inside an async lambda, so the menu command returns while the
            // service call is still pending.
            newMenu = new MenuDetails("file_getConfiguration", Properties.Resources.GetActivePlan, new RelayCommand(async o => await this.HandleGetSettingsClick(o), (o) => this.Active.Value), null) { ToolTip = Properties.Resources.GetActivePlanTooltip };
            fileMenu.AddChild(newMenu);

            // The boolean from DoActivate is discarded here; only the navigation prompt acts on
            // it.
            newMenu = new MenuDetails("file_activateConfiguration", Properties.Resources.ActivateCurrentPlan, new RelayCommand(o => this.DoActivate(), (o) => this.Active.Value), null) { ToolTip = Properties.Resources.ActivateCurrentPlanTooltip };
            fileMenu.AddChild(newMenu);

            newMenu = new MenuDetails("file_stateMachineSpacer2", "-");
            fileMenu.AddChild(newMenu);
        }

        private void HandleNewClick(object parameter)
        {
            try
            {
                // The dialog fills this view model, and SelectedTemplate is read only after the
                // user confirms.
                var fileRetrievalOptions = new NewProcessConfigurationViewModel();

                var dialog = _dialogService.GetDialogFor(fileRetrievalOptions);
                // GetValueOrDefault treats a null dialog result the same as cancel.
                if (dialog.ShowDialog().GetValueOrDefault())
                {
                    // A template has no file behind it, so the source is marked Unknown and
                    // FileName is cleared, which disables Save until Save As picks a name.
                    this.Control.InitializeDiagramFromString(fileRetrievalOptions.SelectedTemplate.ConfigurationString, StateMachineConfigurationSource.Unknown);
                    this.FileName = null;

                    this.SendStatusUpdate(Tormera.Core.FiniteStateMachine.Properties.Resources.NewDiagram);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or from initialization is logged and swallowed, so
                // the user gets no error message.
                this.logger.Error("Unhandled exception in new automated processing configuration handling.", ex);
            }
        }

        private void HandleLoadFromFile(object parameter)
        {
            // The folder is set only while it is empty, so the user settings folder is applied on
            // first use and any later value is kept.
            if (string.IsNullOrEmpty(this.openFile.InitialDirectory))
            {
                this.openFile.InitialDirectory = new FileUtility().GetAbsolutePath(Tormera.Core.FiniteStateMachine.Properties.Resources.DefaultSettingsFolder, StandardFolder.UserApplicationSettings);
            }

            if (this.openFile.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read into one string and handed to the control, which parses
                // it.
                StreamReader sr = new StreamReader(this.openFile.FileName);
                string xml = sr.ReadToEnd();
                sr.Close();

                // FileName is adopted only when parsing succeeds, so a bad file leaves the
                // previous name and Save target unchanged.
                if (this.Control.InitializeDiagramFromString(xml, StateMachineConfigurationSource.File))
                {
                    this.FileName = this.openFile.FileName;
                    this.UpdateSaveMenu();

                    this.SendStatusUpdate(string.Format(System.Globalization.CultureInfo.CurrentCulture, Tormera.Core.FiniteStateMachine.Properties.Resources.LoadedFromFile, Path.GetFileName(this.FileName)));
                }
                else
                {
                    MessageBox.Show(
                        string.Format(
                            System.Globalization.CultureInfo.CurrentCulture,
                            Properties.Resources.InvalidFileMessage,
                            this.openFile.FileName),
                            Properties.Resources.InvalidFileCaption,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                }
            }
        }

        private void UpdateSaveMenu()
        {
            // Only the file part goes into the caption: for example, C:\plans\night.xml gives
            // night.xml, and a null FileName formats as an empty name.
            this.saveMenuDetails.Caption = string.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                Tormera.Core.FiniteStateMachine.Properties.Resources.SaveNamed,
                Path.GetFileName(this.FileName));
        }

        private void HandleSaveClick(object parameter)
        {
            // When the diagram is invalid, this method writes nothing and shows no message.
            bool ok = this.Control.DiagramValid();

            if (ok)
            {
                // Without a file name, Save behaves exactly like Save As.
                if (string.IsNullOrEmpty(this.FileName))
                {
                    this.HandleSaveToFileClick(parameter);
                }
                else
                {
                    this.WriteStateToFile();
                }
            }
        }

        private void HandleSaveToFileClick(object parameter)
        {
            this.DoSaveAs();
        }

        private bool DoSaveAs()
        {
            // Returns false both for an invalid diagram and for a cancelled dialog;
            // BeforeNavigateTo turns either case into a cancelled navigation.
            bool ok = this.Control.DiagramValid();

            if (ok)
            {
                if (string.IsNullOrEmpty(this.saveFile.InitialDirectory))
                {
                    this.saveFile.InitialDirectory = new FileUtility().GetAbsolutePath(Tormera.Core.FiniteStateMachine.Properties.Resources.DefaultSettingsFolder, StandardFolder.UserApplicationSettings);
                }

                if (this.saveFile.ShowDialog() == DialogResult.OK)
                {
                    // FileName is set before the write, so if serialization then fails, Save still
                    // targets the chosen path.
                    this.FileName = this.saveFile.FileName;
                    this.WriteStateToFile();
                }
                else
                {
                    ok = false;
                }
            }

            return ok;
        }

        private void WriteStateToFile()
        {
            // Only the file part is stored on the plan and on the control, so the saved plan
            // records its name without a folder.
            string fileOnly = Path.GetFileName(this.FileName);

            this.SendStatusUpdate(Properties.Resources.SavingCurrentSettings);

            try
            {
                // save the state to file.
                StateMachine state = this.Control.GetMachineFromDiagram();
                // The modification time is stamped in UTC.
                state.LastModified = DateTime.UtcNow;
                state.LastSavedAs = fileOnly;

                // This is set before serializing, so the control carries the new name even if the
                // write below throws.
                this.Control.LastSavedAs = fileOnly;

                // The write uses the full path held in FileName.
                NetReflectorSerializationHelper.SerializeToFile(this.FileName, state);

                // Both modified flags are cleared only after a successful write, and this is what
                // stops BeforeNavigateTo from prompting.
                this.Control.Modified = false;
                this.Control.LayoutModified = false;
                this.SendStatusUpdate(string.Format(System.Globalization.CultureInfo.CurrentCulture, Tormera.Core.FiniteStateMachine.Properties.Resources.SavedToFile, fileOnly));
                this.UpdateSaveMenu();
            }
            catch (TormeraSerializationException ex)
            {
                // Only serialization failures are caught here. The message names the path and the
                // Save As and Activate captions so the user can pick another route; other
                // exception types propagate out of the command.
                string msg = string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    Properties.Resources.NotPermittedToSavePlan,
                    this.FileName,
                    Properties.Resources.SaveAs,
                    Properties.Resources.ActivateCurrentPlan);
                this.logger.Error("Unable to save settings.", ex);
                this.SendStatusUpdate(Tormera.Core.FiniteStateMachine.Properties.Resources.OperationFailed);

                this.showCustomQueryCommand.ShowMessageBox(msg, Properties.Resources.NotPermittedToSavePlanCaption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }

        private async Task HandleGetSettingsClick(object parameter)
        {
            // A false result from the control is treated as a problem communicating with the
            // service.
            bool retrievedOk = await this.Control.GetRemoteConfiguration();

            if (retrievedOk)
            {
                this.SendStatusUpdate(string.Format(System.Globalization.CultureInfo.CurrentCulture, Tormera.Core.FiniteStateMachine.Properties.Resources.LoadedFromFile, Tormera.Core.FiniteStateMachine.Properties.Resources.Service));
                // The fetched plan's saved-as name becomes FileName, so Save writes back to that
                // name; an empty name disables Save.
                this.FileName = this.Control.LastSavedAs;
                this.UpdateSaveMenu();
            }
            else
            {
                this.HandleRemotingProblem();
            }
        }

        private bool DoActivate()
        {
            // Validation runs first, so an invalid plan is never sent to the service.
            bool ok = this.Control.DiagramValid();

            if (ok)
            {
                // The method returns true only when validation and the service update both
                // succeed.
                ok = this.Control.SetRemoteConfiguration();

                if (ok)
                {
                    this.SendStatusUpdate(string.Format(System.Globalization.CultureInfo.CurrentCulture, Tormera.Core.FiniteStateMachine.Properties.Resources.SavedToFile, Tormera.Core.FiniteStateMachine.Properties.Resources.Service));
                }
                else
                {
                    this.HandleRemotingProblem();
                }
            }

            return ok;
        }

        private void HandleRemotingProblem()
        {
            // The parent form is passed as owner, so the warning is modal over the page's window.
            MessageBox.Show(this.Control.GetParentFormEx(), Tormera.Core.FiniteStateMachine.Properties.Resources.ServiceNotResponding, Tormera.Core.FiniteStateMachine.Properties.Resources.ServiceNotRespondingCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Handles the navigation event before we start the page transition
        /// </summary>
        /// <param name="sender">
        /// The sender of the message.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void BeforeNavigateTo(object sender, NavigationCancelEventArgs e)
        {
            // If the user has made changes that haven't yet been activated, but this GUI is 
            // currently active, prompt the user.

            if ((this.Active.Value) && (this.Control.Modified || this.Control.LayoutModified))
            {
                // The three buttons map to results: Yes runs Save As, OK activates, and Ignore
                // leaves without saving.
                CustomButtonQuery dialog = new CustomButtonQuery(
                    Tormera.Core.FiniteStateMachine.Properties.Resources.ChangesNotSaved, 
                    Tormera.Core.FiniteStateMachine.Properties.Resources.ChangesNotSavedMessage, 
                    new CustomQueryButton(DialogResult.Yes, Properties.Resources.Save),
                    new CustomQueryButton(DialogResult.OK, Tormera.Core.FiniteStateMachine.Properties.Resources.Activate),
                    new CustomQueryButton(DialogResult.Ignore, Tormera.Core.FiniteStateMachine.Properties.Resources.Proceed));

                DialogResult result = dialog.ShowDialog();
                switch (result)
                {
                    case DialogResult.OK:
                        // A failed activation cancels the navigation, so the user stays on the
                        // page with the edits.
                        e.Cancel = !this.DoActivate();
                        break;

                    case DialogResult.Ignore:
                        // User chose to proceed without saving, no action required.
                        break;

                    case DialogResult.Yes:
                        // DoSaveAs runs even when a FileName exists, so the user always chooses
                        // the target; a cancelled dialog or an invalid diagram cancels the
                        // navigation.
                        e.Cancel = !this.DoSaveAs();
                        break;
                    default:
                        // Any other result leaves e.Cancel unchanged after logging.
                        this.logger.DebugFormat("Received unexpected response from query form. Result = {0}", result);
                        break;
                }
            }
        }

        /// <summary>
        /// Prepares the derived UI for display.
        /// </summary>
        protected override void PrepareToShow()
        {
            // The base diagram will have been initialized with an empty diagram. Perform the extra
            // processing now to show the diagram that we have.
            this.Control.PerformDelayedInitialization();
        }

        /// <summary>
        /// Check whether this GUI is valid for the specified product.
        /// </summary>
        /// <param name="productName">Name of the product.</param>
        /// <returns>
        /// <c>True</c> if valid; otherwise <c>false</c>.
        /// </returns>
        public override bool IsValidForProduct(string productName)
        {
            // The comparison is ordinal, so the product name must match exactly, including case.
            return "Viper".Equals(productName, StringComparison.Ordinal);
        }

        /// <summary>
        /// Dispose all objects created by implementation
        /// </summary>
        public void Dispose()
        {
            // Only the two file dialogs are disposed here.
            this.openFile?.Dispose();
            this.saveFile?.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
