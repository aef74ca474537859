/*
 * Shows a dialog that edits a merge-data state in place: a list of virtual sites bound to the
 * state's Sites collection, a maximum-age box bound to MaximumAge, and four folder pickers. Each
 * picker's OnFolderChanged handler writes straight into the matching name handler, so Configure
 * only reports which button closed the form and cancelling does not undo edits. Setting the list's
 * DataSource raises DataSourceChanged, and UpdateBindingManager then fetches the list's binding
 * manager and hooks CurrentChanged. Both paths end in UpdateVirtualSiteBindings, which refreshes
 * the current site, the age binding, the pickers and the enabled state of the site controls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;
using Tormera.Core.FiniteStateMachine.States;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Common;
using Tormera.Common.Gui;
using Telnetix.Device.DataCollection;

namespace FileOperationShapes
{
    public class MergeDataConfigureStateBehavior : System.Windows.Forms.Form, IConfigureStateBehavior
    {
        private readonly MergeDataState myState;
        /// <summary>
        /// Site at the binding manager's current position, or null when the list is empty or
        /// unbound; EditSite hands it to the site editor.
        /// </summary>
        private VirtualSite currentVirtualSite;
        /// <summary>
        /// Taken from the list's BindingContext for its current DataSource, and replaced each time
        /// the DataSource changes.
        /// </summary>
        private BindingManagerBase virtualSiteBindingManager;
        private System.Windows.Forms.GroupBox groupMergeSites;
        private System.Windows.Forms.ListBox listVirtualSites;
        private System.Windows.Forms.Button buttonDeleteSite;
        private System.Windows.Forms.Button buttonAddSite;
        private System.Windows.Forms.Label labelProcessPrefix;
        private System.Windows.Forms.TextBox textAge;
        private System.Windows.Forms.Label labelProcessSuffix;
        private System.Windows.Forms.Label labelSaveMergedIn;
        private System.Windows.Forms.Label labelMoveUnused;
        private System.Windows.Forms.Label labelMoveSource;
        private Tormera.Common.Gui.TextFolderWithBrowse mergedDataBrowse;
        private Tormera.Common.Gui.TextFolderWithBrowse unusedFileBrowse;
        private Tormera.Common.Gui.TextFolderWithBrowse usedFileBrowse;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private Tormera.Common.Gui.TextFolderWithBrowse unmergableFileBrowse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonEditSite;
        /// <summary>
        /// A single editor form, created with this dialog and reused for every Edit click.
        /// </summary>
        private readonly MergeDataConfigureVirtualSite _configureVirtualSite = new MergeDataConfigureVirtualSite();

        public MergeDataConfigureStateBehavior()
        {
            InitializeComponent();
        }

        /// <summary>
        /// myState must be set before DataSource, because assigning DataSource raises
        /// DataSourceChanged and the handler chain reads myState to fill the age box and the
        /// pickers.
        /// </summary>
        public MergeDataConfigureStateBehavior(MergeDataStateShape itemToConfigure)
        {
            InitializeComponent();
            myState = itemToConfigure.StateObject;
            listVirtualSites.DataSource = this.myState.Sites;
        }

        /// <summary>
        /// Current throws IndexOutOfRangeException when the bound list has no current item; the
        /// catch turns that into a null site, which disables the site controls below.
        /// </summary>
        private void UpdateVirtualSiteBindings()
        {
            try
            {
                currentVirtualSite = virtualSiteBindingManager.Current as VirtualSite;
            }
            catch (IndexOutOfRangeException)
            {
                currentVirtualSite = null;
            }
            // Runs on every current-item change, so the old binding is cleared first; adding a
            // second binding to Text would throw.
            textAge.DataBindings.Clear();
            textAge.DataBindings.Add("Text", this.myState, "MaximumAge");
            this.mergedDataBrowse.Folder = this.myState.MergedDataNameHandler.LocalName;
            this.usedFileBrowse.Folder = this.myState.ProcessedNameHandler.LocalName;
            this.unmergableFileBrowse.Folder = this.myState.NotProcessedNameHandler.LocalName;
            this.unusedFileBrowse.Folder = this.myState.NotUsedNameHandler.LocalName;
            bool activateDataSource = (currentVirtualSite != null);
            listVirtualSites.Enabled = activateDataSource;
            buttonDeleteSite.Enabled = activateDataSource;
            buttonEditSite.Enabled = activateDataSource;
        }

        #region Components
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region IConfigureStateBehavior Members

        /// <summary>
        /// By the time this returns, folder, age and site edits are already in the state, whichever
        /// button was pressed.
        /// </summary>
        public ConfigureResponse Configure()
        {
            ConfigureResponse response = ConfigureResponse.CANCEL;
            if (ShowDialog() == DialogResult.OK)
            {
                response = ConfigureResponse.OK;
            }

            return response;
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Display a form which guides the user through the creating a new merge site
        /// </summary>
        private void AddSiteClick(object sender, EventArgs e)
        {
            // Binding stays suspended while the wizard runs. Position is set to the Sites count
            // even when the wizard is cancelled. The wizard is disposed explicitly because
            // ShowDialog does not dispose a modal form.
            this.virtualSiteBindingManager.SuspendBinding();
            CreateMergeSiteWizard wizard = new CreateMergeSiteWizard();
            if (wizard.ShowDialog(this) == DialogResult.OK)
            {
                this.currentVirtualSite = wizard.NewSite;
                this.myState.Sites.Add(currentVirtualSite);
            }
            wizard.Dispose();
            this.virtualSiteBindingManager.Position = this.myState.Sites.Count;
            this.virtualSiteBindingManager.ResumeBinding();
            // Rebinding is needed because DeleteSiteClick sets DataSource to null once the list
            // empties.
            if (this.myState.Sites.Count == 1)
            {
                // if this is the first item added, it needs to be assigned to the datasource
                listVirtualSites.DataSource = this.myState.Sites;
            }
        }

        /// <summary>
        /// Remove a site from the list.
        /// </summary>
        private void DeleteSiteClick(object sender, EventArgs e)
        {
            // Position is -1 when there is no current item, and then nothing is removed. Removing
            // through the manager removes from the bound Sites list. Emptying the list clears
            // DataSource, which clears the current site through UpdateBindingManager.
            int deletingIndex = this.virtualSiteBindingManager.Position;
            if (deletingIndex >= 0)
            {
                this.virtualSiteBindingManager.SuspendBinding();
                this.virtualSiteBindingManager.RemoveAt(deletingIndex);
                this.virtualSiteBindingManager.ResumeBinding();
                if (this.myState.Sites.Count == 0)
                {
                    listVirtualSites.DataSource = null;
                }
            }
        }

        private void CurrentVirtualSiteChanged(object sender, EventArgs e)
        {
            UpdateVirtualSiteBindings();
        }

        /// <summary>
        /// Unhooking the previous manager first keeps a manager from being hooked twice and stops
        /// an old one from still firing. With a null DataSource the manager is kept and only the
        /// current site is cleared.
        /// </summary>
        private void UpdateBindingManager(object sender, EventArgs e)
        {
            if (this.listVirtualSites.DataSource != null)
            {
                if (this.virtualSiteBindingManager != null)
                {
                    this.virtualSiteBindingManager.CurrentChanged -= new EventHandler(CurrentVirtualSiteChanged);
                }
                this.virtualSiteBindingManager = this.listVirtualSites.BindingContext[listVirtualSites.DataSource];
                this.virtualSiteBindingManager.CurrentChanged += new EventHandler(CurrentVirtualSiteChanged);
            }
            else
            {
                this.currentVirtualSite = null;
            }
            this.UpdateVirtualSiteBindings();
        }

        /// <summary>
        /// This handler and the three below copy a picker's folder into the state as soon as it
        /// changes.
        /// </summary>
        private void MergeOutputFolderChanged(object sender, EventArgs e)
        {
            this.myState.MergedDataNameHandler.LocalName = mergedDataBrowse.Folder;
        }

        private void NotUsedFolderChanged(object sender, System.EventArgs e)
        {
            this.myState.NotUsedNameHandler.LocalName = unusedFileBrowse.Folder;
        }

        private void MergedSourceFolderChanged(object sender, System.EventArgs e)
        {
            this.myState.ProcessedNameHandler.LocalName = usedFileBrowse.Folder;
        }

        private void UnmergableFileFolderChanged(object sender, System.EventArgs e)
        {
            this.myState.NotProcessedNameHandler.LocalName = unmergableFileBrowse.Folder;
        }

        /// <summary>
        /// Checks run only for close reasons None or FormOwnerClosing, and only when the result is
        /// not Cancel. The merged, unused, used and unmergable pickers are tested in that order,
        /// stopping at the first that fails. A cancelled close keeps the dialog open.
        /// </summary>
        private void ValidateOnFormClosing(object sender, FormClosingEventArgs e)
        {
            if ((e.CloseReason == CloseReason.FormOwnerClosing) || (e.CloseReason == CloseReason.None))
            {
                if (DialogResult != DialogResult.Cancel)
                {
                    if (!mergedDataBrowse.IsValid())
                    {
                        e.Cancel = true;
                    }
                    if (!e.Cancel)
                    {
                        if (!unusedFileBrowse.IsValid())
                        {
                            e.Cancel = true;
                        }
                    }
                    if (!e.Cancel)
                    {
                        if (!usedFileBrowse.IsValid())
                        {
                            e.Cancel = true;
                        }
                    }
                    if (!e.Cancel)
                    {
                        if (!unmergableFileBrowse.IsValid())
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The Edit button is enabled only while a current site exists, so the editor normally
        /// receives a non-null site.
        /// </summary>
        private void EditSite(object sender, EventArgs e)
        {
            _configureVirtualSite.VirtualSite = this.currentVirtualSite;
            _configureVirtualSite.ShowDialog(this);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergeDataConfigureStateBehavior));
            this.groupMergeSites = new System.Windows.Forms.GroupBox();
            this.buttonEditSite = new System.Windows.Forms.Button();
            this.listVirtualSites = new System.Windows.Forms.ListBox();
            this.buttonDeleteSite = new System.Windows.Forms.Button();
            this.buttonAddSite = new System.Windows.Forms.Button();
            this.labelProcessPrefix = new System.Windows.Forms.Label();
            this.textAge = new System.Windows.Forms.TextBox();
            this.labelProcessSuffix = new System.Windows.Forms.Label();
            this.labelSaveMergedIn = new System.Windows.Forms.Label();
            this.labelMoveUnused = new System.Windows.Forms.Label();
            this.labelMoveSource = new System.Windows.Forms.Label();
            this.mergedDataBrowse = new Tormera.Common.Gui.TextFolderWithBrowse();
            this.unusedFileBrowse = new Tormera.Common.Gui.TextFolderWithBrowse();
            this.usedFileBrowse = new Tormera.Common.Gui.TextFolderWithBrowse();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.unmergableFileBrowse = new Tormera.Common.Gui.TextFolderWithBrowse();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupMergeSites.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupMergeSites
            // 
            resources.ApplyResources(this.groupMergeSites, "groupMergeSites");
            this.groupMergeSites.Controls.Add(this.buttonEditSite);
            this.groupMergeSites.Controls.Add(this.listVirtualSites);
            this.groupMergeSites.Controls.Add(this.buttonDeleteSite);
            this.groupMergeSites.Controls.Add(this.buttonAddSite);
            this.groupMergeSites.Name = "groupMergeSites";
            this.groupMergeSites.TabStop = false;
            this.toolTip.SetToolTip(this.groupMergeSites, resources.GetString("groupMergeSites.ToolTip"));
            // 
            // buttonEditSite
            // 
            resources.ApplyResources(this.buttonEditSite, "buttonEditSite");
            this.buttonEditSite.Name = "buttonEditSite";
            this.toolTip.SetToolTip(this.buttonEditSite, resources.GetString("buttonEditSite.ToolTip"));
            this.buttonEditSite.Click += new System.EventHandler(this.EditSite);
            // 
            // listVirtualSites
            // 
            resources.ApplyResources(this.listVirtualSites, "listVirtualSites");
            this.listVirtualSites.Name = "listVirtualSites";
            this.toolTip.SetToolTip(this.listVirtualSites, resources.GetString("listVirtualSites.ToolTip"));
            this.listVirtualSites.DataSourceChanged += new System.EventHandler(this.UpdateBindingManager);
            // 
            // buttonDeleteSite
            // 
            resources.ApplyResources(this.buttonDeleteSite, "buttonDeleteSite");
            this.buttonDeleteSite.Name = "buttonDeleteSite";
            this.toolTip.SetToolTip(this.buttonDeleteSite, resources.GetString("buttonDeleteSite.ToolTip"));
            this.buttonDeleteSite.Click += new System.EventHandler(this.DeleteSiteClick);
            // 
            // buttonAddSite
            // 
            resources.ApplyResources(this.buttonAddSite, "buttonAddSite");
            this.buttonAddSite.Name = "buttonAddSite";
            this.toolTip.SetToolTip(this.buttonAddSite, resources.GetString("buttonAddSite.ToolTip"));
            this.buttonAddSite.Click += new System.EventHandler(this.AddSiteClick);
            // 
            // labelProcessPrefix
            // 
            resources.ApplyResources(this.labelProcessPrefix, "labelProcessPrefix");
            this.labelProcessPrefix.Name = "labelProcessPrefix";
            this.toolTip.SetToolTip(this.labelProcessPrefix, resources.GetString("labelProcessPrefix.ToolTip"));
            // 
            // textAge
            // 
            resources.ApplyResources(this.textAge, "textAge");
            this.textAge.Name = "textAge";
            this.toolTip.SetToolTip(this.textAge, resources.GetString("textAge.ToolTip"));
            // 
            // labelProcessSuffix
            // 
            resources.ApplyResources(this.labelProcessSuffix, "labelProcessSuffix");
            this.labelProcessSuffix.Name = "labelProcessSuffix";
            this.toolTip.SetToolTip(this.labelProcessSuffix, resources.GetString("labelProcessSuffix.ToolTip"));
            // 
            // labelSaveMergedIn
            // 
            resources.ApplyResources(this.labelSaveMergedIn, "labelSaveMergedIn");
            this.labelSaveMergedIn.Name = "labelSaveMergedIn";
            this.toolTip.SetToolTip(this.labelSaveMergedIn, resources.GetString("labelSaveMergedIn.ToolTip"));
            // 
            // labelMoveUnused
            // 
            resources.ApplyResources(this.labelMoveUnused, "labelMoveUnused");
            this.labelMoveUnused.Name = "labelMoveUnused";
            this.toolTip.SetToolTip(this.labelMoveUnused, resources.GetString("labelMoveUnused.ToolTip"));
            // 
            // labelMoveSource
            // 
            resources.ApplyResources(this.labelMoveSource, "labelMoveSource");
            this.labelMoveSource.Name = "labelMoveSource";
            this.toolTip.SetToolTip(this.labelMoveSource, resources.GetString("labelMoveSource.ToolTip"));
            // 
            // mergedDataBrowse
            // 
            resources.ApplyResources(this.mergedDataBrowse, "mergedDataBrowse");
            this.mergedDataBrowse.Name = "mergedDataBrowse";
            this.toolTip.SetToolTip(this.mergedDataBrowse, resources.GetString("mergedDataBrowse.ToolTip"));
            this.mergedDataBrowse.OnFolderChanged += new System.EventHandler(this.MergeOutputFolderChanged);
            // 
            // unusedFileBrowse
            // 
            resources.ApplyResources(this.unusedFileBrowse, "unusedFileBrowse");
            this.unusedFileBrowse.ButtonText = "B&rowse";
            this.unusedFileBrowse.Name = "unusedFileBrowse";
            this.toolTip.SetToolTip(this.unusedFileBrowse, resources.GetString("unusedFileBrowse.ToolTip"));
            this.unusedFileBrowse.OnFolderChanged += new System.EventHandler(this.NotUsedFolderChanged);
            // 
            // usedFileBrowse
            // 
            resources.ApplyResources(this.usedFileBrowse, "usedFileBrowse");
            this.usedFileBrowse.ButtonText = "Br&owse";
            this.usedFileBrowse.Name = "usedFileBrowse";
            this.toolTip.SetToolTip(this.usedFileBrowse, resources.GetString("usedFileBrowse.ToolTip"));
            this.usedFileBrowse.OnFolderChanged += new System.EventHandler(this.MergedSourceFolderChanged);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.toolTip.SetToolTip(this.buttonOK, resources.GetString("buttonOK.ToolTip"));
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.toolTip.SetToolTip(this.buttonCancel, resources.GetString("buttonCancel.ToolTip"));
            // 
            // unmergableFileBrowse
            // 
            resources.ApplyResources(this.unmergableFileBrowse, "unmergableFileBrowse");
            this.unmergableFileBrowse.ButtonText = "B&rowse";
            this.unmergableFileBrowse.Name = "unmergableFileBrowse";
            this.toolTip.SetToolTip(this.unmergableFileBrowse, resources.GetString("unmergableFileBrowse.ToolTip"));
            this.unmergableFileBrowse.OnFolderChanged += new System.EventHandler(this.UnmergableFileFolderChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // MergeDataConfigureStateBehavior
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.unmergableFileBrowse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.usedFileBrowse);
            this.Controls.Add(this.unusedFileBrowse);
            this.Controls.Add(this.mergedDataBrowse);
            this.Controls.Add(this.labelMoveUnused);
            this.Controls.Add(this.labelSaveMergedIn);
            this.Controls.Add(this.labelProcessSuffix);
            this.Controls.Add(this.textAge);
            this.Controls.Add(this.labelProcessPrefix);
            this.Controls.Add(this.groupMergeSites);
            this.Controls.Add(this.labelMoveSource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MergeDataConfigureStateBehavior";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ValidateOnFormClosing);
            this.groupMergeSites.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
