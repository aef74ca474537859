/*
 * A dialog form that also acts as the configure behavior for a SortFileByTypeState. Configure
 * finds the constant-entry handler nested in each of the three output name handlers (binned, PVR,
 * other) and loads their folders into three folder pickers. It sets the overwrite/rename choice
 * from the state and shows the form modally. On OK it writes back each changed folder and the
 * overwrite flag, returning Changed if anything differed. While closing, the form validates the
 * folders in order and blocks the close at the first invalid one, except when cancelled.
 */
using System;
using System.ComponentModel;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;
using Tormera.Common.NameHandling;
using Tormera.Common;
using Tormera.Common.Gui;
using System.Windows.Forms;

namespace FileOperationShapes
{
    public class SortFileByTypeConfigureStateBehavior : Form, IConfigureStateBehavior
    {
        #region Public Members

        /// <summary>
        /// The state is held for Configure, which both reads from and writes to it.
        /// </summary>
        public SortFileByTypeConfigureStateBehavior(SortFileByTypeState state)
        {
            InitializeComponent();

            _state = state;
        }

        public ConfigureResponse Configure()
        {
            ConfigureResponse response = ConfigureResponse.NoChange;

            // Each handler chain must contain a ConstantEntryNameHandler: GetFirst returns null
            // otherwise, and the LocalName reads below would throw.
            ConstantEntryNameHandler binnedNameHandler = GetFirst<ConstantEntryNameHandler>(_state.BinnedDataNameHandler);
            ConstantEntryNameHandler pvrNameHandler = GetFirst<ConstantEntryNameHandler>(_state.PvrDataNameHandler);
            ConstantEntryNameHandler otherNameHandler = GetFirst<ConstantEntryNameHandler>(_state.OtherDataNameHandler);

            binnedFolder.Folder = binnedNameHandler.LocalName;
            pvrFolder.Folder = pvrNameHandler.LocalName;
            otherFolder.Folder = otherNameHandler.LocalName;

            // Overrides the designer default, where Overwrite starts checked; checking one radio
            // button in the same container clears the other.
            RadioButton checkFile = _state.OverwriteExistingFiles ? radioButtonOverwrite : radioButtonRename;
            checkFile.Checked = true;

            // Any result other than OK returns NoChange and writes nothing back to the state.
            if (ShowDialog() != DialogResult.OK)
                return response;

            // The response is threaded through each call, so once any folder sets Changed it stays
            // Changed.
            response = UpdateFolderSettings(binnedNameHandler, response, binnedFolder);
            response = UpdateFolderSettings(pvrNameHandler, response, pvrFolder);
            response = UpdateFolderSettings(otherNameHandler, response, otherFolder);

            if (_state.OverwriteExistingFiles != radioButtonOverwrite.Checked)
            {
                _state.OverwriteExistingFiles = radioButtonOverwrite.Checked;
                response = ConfigureResponse.Changed;
            }

            return response;
        }

        /// <summary>
        /// Assigns the picker's folder only when it differs by ordinal string comparison. For
        /// example, "Data\Bin" against "Data\bin" counts as a change, while equal strings pass the
        /// incoming response through unchanged.
        /// </summary>
        private static ConfigureResponse UpdateFolderSettings(ConstantEntryNameHandler handler, ConfigureResponse response, TextFolderWithBrowse ui)
        {
            if (handler.LocalName != ui.Folder)
            {
                handler.LocalName = ui.Folder;
                response = ConfigureResponse.Changed;
            }
            return response;
        }

        #endregion

        #region Private Members

        private readonly SortFileByTypeState _state;

        /// <summary>
        /// Walks the InnerHandler chain starting with nameHandler itself. Only links implementing
        /// INestedNameHandler are tested against T, and the walk stops at the first link that is
        /// not nested. The class constraint makes default(T) null when nothing matches.
        /// </summary>
        private T GetFirst<T>(INameHandler nameHandler) where T : class, INameHandler
        {
            for (INestedNameHandler innerHandler = nameHandler as INestedNameHandler; innerHandler != null; innerHandler = innerHandler.InnerHandler as INestedNameHandler)
            {
                if (innerHandler is T)
                {
                    return innerHandler as T;
                }
            }

            return default(T);
        }

        private void SortFileByTypeConfigureStateBehavior_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Validation applies only to user closes and CloseReason.None; closes for other
            // reasons skip the checks.
            if (e.CloseReason != CloseReason.None && e.CloseReason != CloseReason.UserClosing)
                return;

            // Cancel skips validation; button2 also has CausesValidation off.
            if (DialogResult == DialogResult.Cancel)
                return;

            // The folders are checked in the order binned, PVR, other, and each later check runs
            // only if the earlier ones passed.
            if (!binnedFolder.IsValid())
            {
                e.Cancel = true;
            }

            if (!e.Cancel)
            {
                if (!pvrFolder.IsValid())
                {
                    e.Cancel = true;
                }
            }

            if (!e.Cancel)
            {
                if (!otherFolder.IsValid())
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        private void SortFileByTypeConfigureStateBehavior_Load(object sender, EventArgs e)
        {
        }

        #region Windows Form Designer generated code

        private Label labelSortFilesInfo;
        private Button button1;
        private Button button2;
        private TextFolderWithBrowse binnedFolder;
        private Label labelBinned;
        private Label labelOther;
        private TextFolderWithBrowse otherFolder;
        private RadioButton radioButtonOverwrite;
        private RadioButton radioButtonRename;
        private Label labelIfFileExists;
        private Label labelPvr;
        private TextFolderWithBrowse pvrFolder;

        /// <summary>
        /// Designer layout. button1 returns OK and button2 returns Cancel, which are the results
        /// Configure and the closing check test. The folder pickers have ValidateAutomatically off,
        /// so their validation happens only in FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SortFileByTypeConfigureStateBehavior));
            this.labelSortFilesInfo = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.labelBinned = new Label();
            this.labelOther = new Label();
            this.otherFolder = new TextFolderWithBrowse();
            this.binnedFolder = new TextFolderWithBrowse();
            this.radioButtonOverwrite = new RadioButton();
            this.radioButtonRename = new RadioButton();
            this.labelIfFileExists = new Label();
            this.labelPvr = new Label();
            this.pvrFolder = new TextFolderWithBrowse();
            this.SuspendLayout();
            // 
            // labelSortFilesInfo
            // 
            resources.ApplyResources(this.labelSortFilesInfo, "labelSortFilesInfo");
            this.labelSortFilesInfo.Name = "labelSortFilesInfo";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.CausesValidation = false;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // labelBinned
            // 
            resources.ApplyResources(this.labelBinned, "labelBinned");
            this.labelBinned.Name = "labelBinned";
            // 
            // labelOther
            // 
            resources.ApplyResources(this.labelOther, "labelOther");
            this.labelOther.Name = "labelOther";
            // 
            // otherFolder
            // 
            resources.ApplyResources(this.otherFolder, "otherFolder");
            this.otherFolder.ButtonText = "B&rowse";
            this.otherFolder.Name = "otherFolder";
            this.otherFolder.ValidateAutomatically = false;
            // 
            // binnedFolder
            // 
            resources.ApplyResources(this.binnedFolder, "binnedFolder");
            this.binnedFolder.Name = "binnedFolder";
            this.binnedFolder.ValidateAutomatically = false;
            // 
            // radioButtonOverwrite
            // 
            resources.ApplyResources(this.radioButtonOverwrite, "radioButtonOverwrite");
            this.radioButtonOverwrite.Checked = true;
            this.radioButtonOverwrite.Name = "radioButtonOverwrite";
            this.radioButtonOverwrite.TabStop = true;
            this.radioButtonOverwrite.UseVisualStyleBackColor = true;
            // 
            // radioButtonRename
            // 
            resources.ApplyResources(this.radioButtonRename, "radioButtonRename");
            this.radioButtonRename.Name = "radioButtonRename";
            this.radioButtonRename.UseVisualStyleBackColor = true;
            // 
            // labelIfFileExists
            // 
            resources.ApplyResources(this.labelIfFileExists, "labelIfFileExists");
            this.labelIfFileExists.Name = "labelIfFileExists";
            // 
            // labelPvr
            // 
            resources.ApplyResources(this.labelPvr, "labelPvr");
            this.labelPvr.Name = "labelPvr";
            // 
            // pvrFolder
            // 
            resources.ApplyResources(this.pvrFolder, "pvrFolder");
            this.pvrFolder.Name = "pvrFolder";
            this.pvrFolder.ValidateAutomatically = false;
            // 
            // SortFileByTypeConfigureStateBehavior
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelPvr);
            this.Controls.Add(this.pvrFolder);
            this.Controls.Add(this.labelIfFileExists);
            this.Controls.Add(this.radioButtonRename);
            this.Controls.Add(this.radioButtonOverwrite);
            this.Controls.Add(this.otherFolder);
            this.Controls.Add(this.labelOther);
            this.Controls.Add(this.labelBinned);
            this.Controls.Add(this.binnedFolder);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.labelSortFilesInfo);
            this.Name = "SortFileByTypeConfigureStateBehavior";
            this.FormClosing += new FormClosingEventHandler(this.SortFileByTypeConfigureStateBehavior_FormClosing);
            this.Load += new EventHandler(this.SortFileByTypeConfigureStateBehavior_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
