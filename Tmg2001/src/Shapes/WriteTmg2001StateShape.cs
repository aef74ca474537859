/*
 * The workflow shape for the TMG 2001 export state, with Previous, Pass and Fail connectors that
 * carry a "Filename" value. It creates its own WriteTmg2001State and shows that state's export
 * folder as its text and under its body. A FolderChanged handler keeps the displayed folder
 * current after the dialog or anything else sets the folder. Its shape GUID is the same string as
 * the state's StateGUID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Netron.GraphLib;
using Netron.GraphLib.Attributes;

using log4net;

using Tormera.Core.FiniteStateMachine;

using Tormera.Core.FiniteStateMachine.Gui;

using Tormera.Tmg2001.States;

namespace Tormera.Tmg2001.Shapes
{
    /// <summary>
    /// Represents a shape to export data to TMG 2001 formatted reports.
    /// </summary>
    [Serializable]
    [NetronGraphShape("4c882edc-226d-4e9f-936b-92cb56d615cd", typeof(WriteTmg2001StateShape),
        typeof(Properties.Resources))]
    public class WriteTmg2001StateShape : BasicPassFailStateShape
    {
        private string _folder;


        /// <summary>
        ///     Initializes a new instance of the <see cref="WriteTmg2001StateShape" /> class.
        /// </summary>
        public WriteTmg2001StateShape()
            :base(WriteTmg2001StateShapeText.ResourceManager, new WriteTmg2001State(), null,
                  ConnectionPoints.Previous |
                  ConnectionPoints.Pass |
                  ConnectionPoints.Fail)
        {
            // The incoming connector accepts a file name, and both outgoing connectors pass one
            // on.
            Previous.Connector.Receives.Add("Filename");

            Next.Connector.Sends.Add("Filename");

            Fail.Connector.Sends.Add("Filename");

            UpdateNameDetails();
            // Subscribing after the first update keeps the caption in step with every later folder
            // change.
            StateObjectAs<WriteTmg2001State>().FolderChanged += OnFolderChanged;
        }


        /// <summary>
        ///     Draw the shape on the graphics surface.
        /// </summary>
        /// <param name="g">Thr graphics surface to draw the shape on.</param>
        public override void Paint(Graphics g)
        {
            if (g == null)
            {
                throw new ArgumentNullException(nameof(g));
            }

            base.Paint(g);

            using (var sFormat = new StringFormat { Alignment = StringAlignment.Center })
            {
                // The folder is centred horizontally and drawn one font height plus 8 pixels above the
                // bottom edge. For a 100-pixel-wide shape at X 0, it is centred on x = 50.
                g.DrawString(
                    _folder,
                    Font,
                    TextBrush,
                    Rectangle.X + Rectangle.Width / 2f,
                    Rectangle.Bottom - (Font.GetHeight(g) + 8),
                    sFormat);
            }
        }

        /// <summary>
        /// The configuration behavior.
        /// </summary>
        public override IConfigureStateBehavior ConfigureBehavior => new ConfigureTmg2001(StateObjectAs<WriteTmg2001State>());

        /// <summary>
        ///     Gets or sets the state object
        /// </summary>
        public override IStateBasics StateObject
        {
            // A state object of any other type becomes null through the "as" cast.
            set => base.StateObject = value as WriteTmg2001State;
            get => base.StateObject;
        }

        protected override void OnStateObjectChanged(IStateBasics previousState, IStateBasics newState)
        {
            if (previousState is WriteTmg2001State oldState)
            {
                oldState.FolderChanged -= OnFolderChanged;
            }

            if (newState is WriteTmg2001State state)
            {
                state.FolderChanged += OnFolderChanged;
                UpdateNameDetails();
            }
        }

        /// <summary>
        /// Refreshes the displayed folder when the state's folder changes.
        /// </summary>
        private void OnFolderChanged(object sender, EventArgs e)
        {
            UpdateNameDetails();
        }

        /// <summary>
        /// Caches the folder for Paint, formats the tool tip resource with it as the shape text,
        /// and lets the base class fit that text.
        /// </summary>
        private void UpdateNameDetails()
        {
            _folder = StateObjectAs<WriteTmg2001State>().Folder;

            Text = string.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                WriteTmg2001StateShapeText.ToolTip,
                _folder);

            EnsureTextFits(_folder);
        }
    }
}
