/*
 * Designer shape for the pass/fail state that writes XML, built with folder settings. Its
 * connectors receive the file name and binned data and forward both on the Next and Fail branches.
 * The name handler's file name is drawn under the body and placed in Text, and it is refreshed
 * whenever the state raises NameHandlingChanged. The StateObject setter moves that subscription
 * when the state object is replaced, and configuration opens WriteXMLConfigureStateBehavior.
 */
using System;
using System.Drawing;
using Netron.GraphLib.Attributes;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;

namespace FileOperationShapes;

[Serializable]
[NetronGraphShape("53C0A2C6-AEBB-41A8-9EE1-0DE2109116B1", typeof(WriteXmlStateShape), typeof(Properties.Resources))]
public class WriteXmlStateShape : BasicPassFailStateShape
{
    /// <summary>
    /// Holds the handler's file name as returned, not made relative to any folder as in the PRN
    /// shape.
    /// </summary>
    private string _folder;
    public WriteXmlStateShape() : base(Properties.Resources.ResourceManager, new WriteXmlState(), new FolderSettings())
    {
        Previous.Connector.Receives.Add("Filename");
        Previous.Connector.Receives.Add("BinnedData");

        //we pass on the binned data and filename.
        Next.Connector.Sends.Add("BinnedData");
        Next.Connector.Sends.Add("Filename");

        // Fail forwards both values as Next does, so a failure branch keeps the file name and
        // data.
        Fail.Connector.Sends.Add("BinnedData");
        Fail.Connector.Sends.Add("Filename");

        ((WriteXmlState)StateObject).NameHandlingChanged += UpdateNameDetails;
        // Fills _folder and Text at construction, before any change event has fired.
        UpdateNameDetails(this, null);
    }

    public override void Paint(Graphics g)
    {
        ArgumentNullException.ThrowIfNull(g, nameof(g));

        base.Paint(g);

        using var format = new StringFormat();
        format.Alignment = StringAlignment.Center;
        // Centred on the horizontal midpoint, one font height plus 8 pixels above the bottom edge.
        g.DrawString(_folder, Font, TextBrush, Rectangle.X + (Rectangle.Width / 2.0f), Rectangle.Bottom - (Font.GetHeight(g) + 8), format);
    }

    public override IConfigureStateBehavior ConfigureBehavior => new WriteXMLConfigureStateBehavior(this);

    public override IStateBasics StateObject
    {
        get => base.StateObject;
        set
        {
            // Unhook from the outgoing state first so it stops driving this shape's text.
            if (base.StateObject is WriteXmlState currentState)
            {
                    currentState.NameHandlingChanged -= UpdateNameDetails;
            }

            // Any value that is not a WriteXmlState is stored as null.
            base.StateObject = value as WriteXmlState;

            if (value is WriteXmlState newState)
            {
                newState.NameHandlingChanged += UpdateNameDetails;
            }
            // The refresh also runs when no WriteXmlState was set; in that case UpdateNameDetails
            // leaves the previous _folder and Text unchanged.
            UpdateNameDetails(this, null);
        }
    }

    private void UpdateNameDetails(object sender, EventArgs e)
    {
        if (StateObject is WriteXmlState theState)
        {
            // Resolves the file name with a DummyParameterResolver for display.
            _folder = theState.NameHandler.FileName(new DummyParameterResolver());
            Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.WriteXmlStateShape_ToolTip, _folder);
            EnsureTextFits(_folder);
        }
    }
}
