/*
 * Draws a file-watcher trigger on the state diagram and keeps its folder in a FolderSettings
 * object that mirrors the trigger's Source. The folder flows from state to settings at
 * construction and whenever the state object is replaced. It flows back from settings to state in
 * BeforeSave, which also stores the UID of the shape reached through the first connector.
 * UpdateConnections uses that stored UID to restore the link when a graph is loaded.
 */
using System;
using System.Globalization;
using Netron.GraphLib;
using Netron.GraphLib.Attributes;
using Netron.GraphLib.Interfaces;
using Tormera.Common;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;
using Tormera.Core.FiniteStateMachine;

namespace FileOperationShapes
{
    [Serializable]
    [NetronGraphShape("DFFD405C-07FF-47F4-83D1-3EA66F16E672", typeof(FileWatcherTriggerShape), typeof(Properties.Resources))]
    public class FileWatcherTriggerShape : BasicStateShape
    {
        /// <summary>
        /// The base constructor creates the trigger and the settings, so UpdateSettingsFolder can
        /// read Source right away.
        /// </summary>
        public FileWatcherTriggerShape()
            : base(Properties.Resources.ResourceManager, new FileWatcherTrigger(), new FolderSettings(), ConnectionPoints.Top | ConnectionPoints.Right)
        {
            UpdateSettingsFolder();

            Next.Connector.Sends.Add("Filename");
        }

        private void UpdateSettingsFolder()
        {
            Settings.Folder = StateObject.Source;
            // The tooltip resource is a format string that receives the folder as argument {0}.
            this.Text = string.Format(CultureInfo.CurrentCulture, Properties.Resources.FileWatcherTriggerShape_ToolTip, Settings.Folder);
        }

        public new FolderSettings Settings
        {
            get
            {
                return base.Settings as FolderSettings;
            }
            set
            {
                base.Settings = value;
            }
        }

        /// <summary>
        /// Holds the last folder text passed to EnsureTextFits; because it starts empty, the first
        /// Paint also measures the default "." folder.
        /// </summary>
        private string oldFolder = "";

        public override void Paint(System.Drawing.Graphics g)
        {
            if (g == null)
            {
                throw new ArgumentNullException("g");
            }
            if (!System.String.Equals(oldFolder, Settings.Folder, StringComparison.Ordinal))
            {
                oldFolder = Settings.Folder;
                this.EnsureTextFits(Settings.Folder);
            }
            base.Paint(g);
            using (System.Drawing.StringFormat format = new System.Drawing.StringFormat())
            {
                format.Alignment = System.Drawing.StringAlignment.Center;
                // X is the horizontal centre, and Center alignment centres the text on it; Y
                // places one line of text 8 pixels above the bottom. For example, a shape at X 100
                // that is 80 wide draws its text centred on x 140.
                g.DrawString(Settings.Folder, Font, TextBrush, this.Rectangle.X + (this.Rectangle.Width / 2), this.Rectangle.Bottom - (Font.GetHeight(g) + 8), format);
            }
        }


        /// <summary>
        /// When the first connector has no connection, validation raises a Warning,
        /// LocalFailureHandler answers false, and BeforeSave returns false without touching the
        /// trigger. Otherwise Connections[0] below is known to exist.
        /// </summary>
        public override bool BeforeSave()
        {
            bool result = this.PerformValidation(LocalFailureHandler, null);
            if (result)
            {
                FileWatcherTrigger fileWatcherTrigger = this.StateObject as FileWatcherTrigger;
                FolderSettings folderSettings = this.Settings as FolderSettings;
                if (fileWatcherTrigger != null && folderSettings != null)
                {
                    fileWatcherTrigger.Source = folderSettings.Folder;
                }
                if (fileWatcherTrigger != null)
                {
                    // Stores the target as the UID string of the shape owning the far end of the
                    // first connection, which UpdateConnections later resolves.
                    fileWatcherTrigger.StateToTrigger = this.Connectors[0].Connections[0].To.BelongsTo.UID.ToString();
                }
                result = base.BeforeSave();
            }
            return result;
        }

        /// <summary>
        /// Returns true only for Error severity; PerformValidation passes this answer back as its
        /// result.
        /// </summary>
        private static bool LocalFailureHandler(Object sender, IValidationFailure failure)
        {
            return failure.Severity == ValidationFailureSeverity.Error;
        }

        public override void UpdateConnections(IGraphSite graph)
        {
            base.UpdateConnections(graph);
            FileWatcherTrigger state = StateObject as FileWatcherTrigger;
            if (state != null)
            {
                this.AddConnectionToShapeByUniqueId(graph, state.StateToTrigger);
            }
        }

        protected override void OnStateObjectChanged(IStateBasics previousState, IStateBasics newState)
        {
            UpdateSettingsFolder();
        }

        new public FileWatcherTrigger StateObject
        {
            get { return base.StateObject as FileWatcherTrigger; }
            set { base.StateObject = value; }
        }

        public override IConfigureStateBehavior ConfigureBehavior
        {
            get
            {
                return new ConfigureWatchFolder(this);
            }
        }

        /// <summary>
        /// Checks only that the first connector has at least one connection, and lets the handler
        /// decide the result when one is missing.
        /// </summary>
        public override bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext)
        {
            bool result = true;
            Connector connector = this.Connectors[0];
            if (connector.Connections.Count == 0)
            {
                result = failureHandler(this, new ValidationFailure(String.Empty, Properties.Resources.ConnectionMissing, ValidationFailureSeverity.Warning));
            }
            return result;
        }
    }
}
