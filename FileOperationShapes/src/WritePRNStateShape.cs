/*
 * Designer shape for the pass/fail state that writes PRN output. Its connectors receive the file
 * name and binned data and forward both on the Next and Fail branches. The target path, made
 * relative to the archive folder, is drawn under the shape's body and is also used as the shape's
 * Text. The shape keeps that text current by listening to the state's NameHandlingChanged event,
 * and OnStateObjectChanged moves the listener whenever the state object is replaced. Configuration
 * is handed to WritePRNConfigureStateBehavior.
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
[NetronGraphShape("75827B48-FB6D-483a-97F5-CE0B5E427408", typeof(WritePRNStateShape), typeof(Properties.Resources))]
public class WritePRNStateShape : BasicPassFailStateShape
{
    /// <summary>
    /// Cached display path, set only by UpdateNameDetails and read by Paint and the Text
    /// formatting.
    /// </summary>
    private string _folder;
    public WritePRNStateShape() : base(Properties.Resources.ResourceManager, new WritePRNState())
    {
        Previous.Connector.Receives.Add("Filename");
        Previous.Connector.Receives.Add("BinnedData");

        //we pass on the binned data and filename.
        Next.Connector.Sends.Add("BinnedData");
        Next.Connector.Sends.Add("Filename");

        // Fail sends the same pair as Next, so a failure branch still has the file name and data
        // to work with.
        Fail.Connector.Sends.Add("BinnedData");
        Fail.Connector.Sends.Add("Filename");

        ((WritePRNState)StateObject).NameHandlingChanged += UpdateNameDetails;
        // Fills _folder and Text at construction, before any change event has fired.
        UpdateNameDetails(this, null);
    }

    public override void Paint(Graphics g)
    {
        ArgumentNullException.ThrowIfNull(g, nameof(g));

        base.Paint(g);

        using var format = new StringFormat {Alignment = StringAlignment.Center};
        // Draws the path centred on the shape's horizontal midpoint, one font height plus 8 pixels
        // above the bottom edge.
        g.DrawString(_folder, Font, TextBrush, Rectangle.X + (Rectangle.Width / 2.0f), Rectangle.Bottom - (Font.GetHeight(g) + 8), format);
    }

    public override IConfigureStateBehavior ConfigureBehavior => new WritePRNConfigureStateBehavior(this);

    /// <summary>
    /// Unhooking the old state stops it from updating this shape after it is replaced; the refresh
    /// then recomputes the path from the new state.
    /// </summary>
    protected override void OnStateObjectChanged(IStateBasics previousState, IStateBasics newState)
    {
        if (previousState is WritePRNState oldState)
        {
            oldState.NameHandlingChanged -= UpdateNameDetails;
        }

        if (newState is WritePRNState state)
        {
            state.NameHandlingChanged += UpdateNameDetails;
        }
        UpdateNameDetails(this, EventArgs.Empty);
    }

    private void UpdateNameDetails(object sender, EventArgs e)
    {
        // Asks the name handler for a file name using a DummyParameterResolver, then converts it
        // to a path relative to StandardFolder.Archive.
        _folder = new FileUtility().GetRelativePath(StateObjectAs<WritePRNState>().NameHandler.FileName(new DummyParameterResolver()), StandardFolder.Archive);
        Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.WritePRNStateShape_ToolTip, _folder);
        EnsureTextFits(_folder);
    }
}
