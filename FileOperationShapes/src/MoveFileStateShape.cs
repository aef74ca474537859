/*
 * Defines the diagram shape for a MoveFileState that shows the destination path produced by the
 * state's name handler. The shape subscribes to the state's NameHandlingChanged event, both in the
 * constructor and whenever StateObject is replaced. UpdateNameDetails then recomputes the path,
 * the tooltip text and the text fit. Paint draws the stored path centred near the bottom of the
 * shape.
 */
using System;
using System.Drawing;
using Netron.GraphLib;
using Netron.GraphLib.Attributes;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;
using Resources = FileOperationShapes.Properties.Resources;

namespace FileOperationShapes
{
    [Serializable]
    [NetronGraphShape("Move File", "C871457F-DFAE-4D72-BD7E-A1F8AB5E7736", "File operations", "FileOperationShapes.MoveFileStateShape",
        "Move file(s) to the specified location.")]
    public class MoveFileStateShape : BasicStateShape
    {
        /// <summary>
        /// Path produced by the state's name handler; it is drawn in Paint and inserted into the
        /// tooltip Text.
        /// </summary>
        private string _folder;

        public MoveFileStateShape()
            : base(Resources.ResourceManager,
                new MoveFileState(),
                null,
                ConnectionPoints.Previous | ConnectionPoints.Next)
        {
            // The incoming connector accepts both filenames and binned data.
            Previous.Connector.Receives.Add("Filename");
            Previous.Connector.Receives.Add("BinnedData");
            ((MoveFileState)StateObject).NameHandlingChanged += UpdateNameDetails;
            // Computes the path once up front so _folder is set before the first Paint.
            UpdateNameDetails(this, null);
        }

        public override void Paint(Graphics g)
        {
            ArgumentNullException.ThrowIfNull(g);

            base.Paint(g);
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                // X is the horizontal centre. Y is one font line plus 8 pixels above the bottom:
                // with Bottom 100 and font height 12, Y is 80.
                g.DrawString(_folder, Font, TextBrush, Rectangle.X + Rectangle.Width / 2.0f,
                    Rectangle.Bottom - (Font.GetHeight(g) + 8), format);
            }
        }

        public override IStateBasics StateObject
        {
            get
            {
                return base.StateObject;
            }
            set
            {
                // Unsubscribes from the outgoing state so its later changes no longer update this
                // shape.
                MoveFileState previousState = StateObject as MoveFileState;
                if (previousState != null)
                {
                    previousState.NameHandlingChanged -= UpdateNameDetails;
                }

                MoveFileState newState = value as MoveFileState;
                // A value that is not a MoveFileState is stored as null.
                base.StateObject = newState;
                if (newState != null)
                    newState.NameHandlingChanged += UpdateNameDetails;

                UpdateNameDetails(this, null);
            }
        }

        private void UpdateNameDetails(object sender, EventArgs e)
        {
            // The name is evaluated with a DummyParameterResolver rather than run-time values,
            // giving a display-only path.
            _folder = (StateObject as MoveFileState).NameHandler.FileName(new DummyParameterResolver());
            Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.MoveFileStateShape_ToolTip, _folder);
            EnsureTextFits(_folder);
        }

        public override IConfigureStateBehavior ConfigureBehavior => new MoveFileConfigureStateBehavior(this);
    }
}
