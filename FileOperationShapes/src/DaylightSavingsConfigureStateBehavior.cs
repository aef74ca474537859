/*
 * Shows a modal dialog for three folder names of a daylight-savings adjust state: processed,
 * archive and error. The constructor loads each name handler's LocalName into a folder picker.
 * Configure shows the form and copies the pickers back into the state only when the dialog returns
 * OK. The FormClosing handler checks the pickers before the dialog may close with a non-Cancel
 * result, so by the time Configure writes, all three have passed IsValid.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Tormera.Core.FiniteStateMachine.States;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Common;

namespace FileOperationShapes
{
    public class DaylightSavingsConfigureStateBehavior : Form, IConfigureStateBehavior
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the pickers that the next lines
        /// fill; myState keeps the shape's state object for Configure to write into later.
        /// </summary>
        public DaylightSavingsConfigureStateBehavior(DaylightSavingsAdjustStateShape shape)
        {
            InitializeComponent();
            myState = shape.StateObject;
            processedFolderBrowse.Folder = myState.ProcessedNameHandler.LocalName;
            archiveFolderBrowse.Folder = myState.ArchiveNameHandler.LocalName;
            errorFolderBrowse.Folder = myState.ErrorNameHandler.LocalName;
        }

        #region Components
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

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
        /// Any result other than OK, including the Cancel button or the title-bar close, returns
        /// CANCEL and leaves the state's folder names as they were.
        /// </summary>
        public ConfigureResponse Configure()
        {
            ConfigureResponse response = ConfigureResponse.CANCEL;
            if (ShowDialog() == DialogResult.OK)
            {
                response = ConfigureResponse.OK;
                // Written only once the closing check has passed the folders.
                myState.ArchiveNameHandler.LocalName = archiveFolderBrowse.Folder;
                myState.ProcessedNameHandler.LocalName = processedFolderBrowse.Folder;
                myState.ErrorNameHandler.LocalName = errorFolderBrowse.Folder;
            }

            return response;
        }

        #endregion

        private Tormera.Common.Gui.TextFolderWithBrowse processedFolderBrowse;
        private Tormera.Common.Gui.TextFolderWithBrowse archiveFolderBrowse;
        private Tormera.Core.FiniteStateMachine.States.DaylightSavingsAdjustState myState;
        private System.Windows.Forms.Label labelMoveUnused;
        private System.Windows.Forms.Label labelSaveMergedIn;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private Tormera.Common.Gui.TextFolderWithBrowse errorFolderBrowse;
        private System.Windows.Forms.Label labelUnprocessedFIles;

        /// <summary>
        /// Checks run only for close reasons None or FormOwnerClosing, and only when the result is
        /// not Cancel; closing through the OK button's DialogResult uses reason None. The order is
        /// archive, processed, error, and each later check is skipped once e.Cancel is set. A
        /// cancelled close keeps the dialog open, so ShowDialog does not return yet.
        /// </summary>
        private void DaylightSavingsConfigureStateBehavior_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((e.CloseReason == CloseReason.FormOwnerClosing) || (e.CloseReason == CloseReason.None))
            {
                if (DialogResult != DialogResult.Cancel)
                {
                    if (!archiveFolderBrowse.IsValid())
                    {
                        e.Cancel = true;
                    }
                    if (!e.Cancel)
                    {
                        if (!processedFolderBrowse.IsValid())
                        {
                            e.Cancel = true;
                        }
                    }
                    if (!e.Cancel)
                    {
                        if (!errorFolderBrowse.IsValid())
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaylightSavingsConfigureStateBehavior));
            this.processedFolderBrowse = new Tormera.Common.Gui.TextFolderWithBrowse();
            this.archiveFolderBrowse = new Tormera.Common.Gui.TextFolderWithBrowse();
            this.labelMoveUnused = new System.Windows.Forms.Label();
            this.labelSaveMergedIn = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.errorFolderBrowse = new Tormera.Common.Gui.TextFolderWithBrowse();
            this.labelUnprocessedFIles = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // processedFolderBrowse
            // 
            resources.ApplyResources(this.processedFolderBrowse, "processedFolderBrowse");
            this.processedFolderBrowse.ButtonText = "B&rowse";
            this.processedFolderBrowse.Name = "processedFolderBrowse";
            this.processedFolderBrowse.ValidateAutomatically = false;
            // 
            // archiveFolderBrowse
            // 
            resources.ApplyResources(this.archiveFolderBrowse, "archiveFolderBrowse");
            this.archiveFolderBrowse.Name = "archiveFolderBrowse";
            this.archiveFolderBrowse.ValidateAutomatically = false;
            // 
            // labelMoveUnused
            // 
            resources.ApplyResources(this.labelMoveUnused, "labelMoveUnused");
            this.labelMoveUnused.Name = "labelMoveUnused";
            // 
            // labelSaveMergedIn
            // 
            resources.ApplyResources(this.labelSaveMergedIn, "labelSaveMergedIn");
            this.labelSaveMergedIn.Name = "labelSaveMergedIn";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.CausesValidation = false;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            // 
            // errorFolderBrowse
            // 
            resources.ApplyResources(this.errorFolderBrowse, "errorFolderBrowse");
            this.errorFolderBrowse.ButtonText = "Bro&wse";
            this.errorFolderBrowse.Name = "errorFolderBrowse";
            // 
            // labelUnprocessedFIles
            // 
            resources.ApplyResources(this.labelUnprocessedFIles, "labelUnprocessedFIles");
            this.labelUnprocessedFIles.Name = "labelUnprocessedFIles";
            // 
            // DaylightSavingsConfigureStateBehavior
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.errorFolderBrowse);
            this.Controls.Add(this.labelUnprocessedFIles);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.processedFolderBrowse);
            this.Controls.Add(this.archiveFolderBrowse);
            this.Controls.Add(this.labelMoveUnused);
            this.Controls.Add(this.labelSaveMergedIn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DaylightSavingsConfigureStateBehavior";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DaylightSavingsConfigureStateBehavior_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
