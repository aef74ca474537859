using System.Windows.Forms;
using log4net;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.NameHandling;

namespace FileOperationShapes
{
    /// <summary>
    /// Summary description for Custom name handler setup
    /// </summary>
    public class ConfigureNamingConvention : Form
    {
        private Button buttonCancel;
        private Button buttonOK;
        private readonly ILog logger = LogManager.GetLogger(typeof(ConfigureNamingConvention));
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private ConfigureNaming configureNaming;

        public ConfigureNamingConvention()
        {
            InitializeComponent();

            AddStandardNamingItems();
        }

        public INameHandler NameHandler
        {
            get => configureNaming.NameHandler;
            set => configureNaming.NameHandler = value;
        }

        public INestedNameHandler CollisionResolutionNameHandler
        {
            get => configureNaming.CollisionResolutionNameHandler;
            set => configureNaming.CollisionResolutionNameHandler = value;
        }

        public INestedNameHandler NonConfigurableNameHandler
        {
            get => configureNaming.NonConfigurableNameHandler;
            set => configureNaming.NonConfigurableNameHandler = value;
        }

        public DialogResult Configure()
        {
            return ShowDialog();
        }

        public bool AddSelectableNameHandler(string text, INameHandler handler)
        {
            return configureNaming.AddSelectableNameHandler(text, handler);
        }

        /// <summary>
        /// These name handlers are offered as options from every state.
        /// </summary>
        private void AddStandardNamingItems()
        {
            configureNaming.AddSelectableNameHandler(Tormera.Common.Gui.CommonResources.SiteId, new SiteNameHandler());
            configureNaming.AddSelectableNameHandler(Tormera.Common.Gui.CommonResources.StationId, new StationNameHandler());
            configureNaming.AddSelectableNameHandler(Tormera.Common.Gui.CommonResources.StartDateAndTime, new DateNameHandler("{0,2:MM}{0,2:dd}{0,2:HH}{0,2:mm}"));
            configureNaming.AddSelectableNameHandler(Tormera.Common.Gui.CommonResources.StartYear, new DateNameHandler("{0,4:yyyy}"));
            configureNaming.AddSelectableNameHandler(Tormera.Common.Gui.CommonResources.StartMonthNumericAndText,
                new DateNameHandler("{0,2:MM} {0:MMMM}"));

            configureNaming.AddSelectableNameHandler(Tormera.Common.CommonResources.OriginalExtension, new OriginalExtensionNameHandler());
        }

        private void ConfigureNamingConvention_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason is CloseReason.UserClosing or CloseReason.None)
                if (DialogResult != DialogResult.Cancel)
                    if (!configureNaming.IsValid())
                        e.Cancel = true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureNamingConvention));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.configureNaming = new Tormera.Common.Gui.ConfigureNaming();
            this.SuspendLayout();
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
            // configureNaming
            // 
            resources.ApplyResources(this.configureNaming, "configureNaming");
            this.configureNaming.Name = "configureNaming";
            // 
            // ConfigureNamingConvention
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.configureNaming);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "ConfigureNamingConvention";
            this.FormClosing += new FormClosingEventHandler(ConfigureNamingConvention_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
    }
}
