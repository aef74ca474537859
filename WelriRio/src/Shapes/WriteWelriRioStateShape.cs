/*
 * Diagram shape for the WelriRio export step: it wraps a WriteWelriRioState, shows that state's
 * folder under the shape and in its text, and opens ConfigureIxletecExportFolder when configured.
 * The constructor subscribes to the state's FolderChanged event, so each change refreshes the
 * cached _folder and Text through UpdateNameDetails, and Paint draws that cached value.
 */
namespace Tormera.WelriRio.Shapes
{
	using Netron.GraphLib.Attributes;
	using Tormera.Core.FiniteStateMachine;
	using Tormera.Core.FiniteStateMachine.Gui;
	using Tormera.WelriRio.States;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing;
	using System.Globalization;

	/// <summary>
	/// Shows the state for exporting in the WelriRio format.
	/// </summary>
	/// <seealso cref="T:Tormera.Core.FiniteStateMachine.Gui.BasicPassFailStateShape" />
	[Serializable]
	[NetronGraphShape(
		"WelriRio Export Files",
		"1F7BB8D1-88ED-435B-B701-4A4EE5A7583A",
		"File operations",
		"Tormera.WelriRio.Shapes.WriteWelriRioStateShape",
		"Writes data to the WelriRio export format(s) (if appropriate)"
		)]
	public class WriteWelriRioStateShape : BasicPassFailStateShape
	{
		/// <summary>
		/// The folder in which we will put the export files.
		/// </summary>
		private string _folder;

		/// <summary>
		/// Initializes a new instance of the <see cref="WriteWelriRioStateShape"/> class.
		/// </summary>
		public WriteWelriRioStateShape()
			: base(
				WriteWelriRioStateShapeText.ResourceManager,
				new WriteWelriRioState(),
				configurationObject: null,
				connectionsToEnable: ConnectionPoints.Left | ConnectionPoints.Right | ConnectionPoints.Bottom
				)
		{
			// The shape passes a filename along: it receives one from the previous state and sends
			// one on both the success and the failure path.
			Previous.Connector.Receives.Add("Filename");
			Next.Connector.Sends.Add("Filename");
			Fail.Connector.Sends.Add("Filename");

			// Runs once here so Text and _folder are set before the first paint, since the handler
			// below only reacts to later changes.
			UpdateNameDetails();

			StateObjectAs<WriteWelriRioState>().FolderChanged += (s, e) => UpdateNameDetails();
		}

		/// <summary>
		/// Gets the behavior that allows configuration of the shape.
		/// </summary>
		/// <value>The configure behavior object.</value>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Tormera.WelriRio.Shapes.WriteWelriRioStateShapeText.resources",
			Justification = "The message isn't a string that needs localization.")]
        public override IConfigureStateBehavior ConfigureBehavior =>
            new ConfigureIxletecExportFolder(StateObjectAs<WriteWelriRioState>());

        /// <summary>
        /// Draws the specified graphics context to show the current configuration.
        /// </summary>
        /// <param name="g">The graphics context.</param>
        /// <exception cref="System.ArgumentNullException">Paint requires a non-null Graphics</exception>
        public override void Paint(Graphics g)
		{
			ArgumentNullException.ThrowIfNull(g, nameof(g));

			base.Paint(g);

			using StringFormat sf = new()
			{
				Alignment = StringAlignment.Center
			};
			// Centres the folder horizontally and puts it one font line height plus 8 pixels above
			// the bottom edge of the shape.
			g.DrawString(
				_folder,
				Font,
				TextBrush,
				Rectangle.X + (Rectangle.Width / 2F),
				Rectangle.Bottom - (Font.GetHeight(g) + 8F),
				sf);
		}

		/// <summary>
		/// Gets or sets the state that is represented by this shape.
		/// </summary>
		/// <value>The state object to use.</value>
		public override IStateBasics StateObject
		{
			get
			{
				return base.StateObject;
			}

			set
			{
				// A value that is not a WriteWelriRioState becomes null through the as cast instead
				// of raising an exception.
				base.StateObject = value as WriteWelriRioState;
			}
		}

		/// <summary>
		/// Updates the name details.
		/// </summary>
		private void UpdateNameDetails()
		{
			WriteWelriRioState s = StateObjectAs<WriteWelriRioState>();

			_folder = s.Folder;

			// Formats the ToolTip resource text with the folder as its only argument.
			Text = string.Format(
				CultureInfo.CurrentCulture,
				WriteWelriRioStateShapeText.ToolTip,
				_folder);

			EnsureTextFits(_folder);
		}

	}
}
