namespace Infragistics.Controls.Charts
{
	using System.Windows.Controls;
	using System.Windows.Shapes;

	/// <summary>
	/// The generic axis properties provided to the view when one of them changes.
	/// </summary>
	internal class AxisComponentsForView
	{
		/// <summary>
		/// Gets or sets the root canvas.
		/// </summary>
		/// <value>The root canvas.</value>
		public Canvas RootCanvas{ get; set; }

		/// <summary>
		/// Gets or sets the label panel.
		/// </summary>
		/// <value>The label panel.</value>
		public AxisLabelPanelBase LabelPanel { get; set; }

		/// <summary>
		/// Gets or sets the axis.
		/// </summary>
		/// <value>The axis.</value>
		public Axis Axis { get; set; }
	}

	/// <summary>
	/// The generic axis properties provided by the view.
	/// </summary>
	internal class AxisComponentsFromView
	{
		/// <summary>
		/// Gets or sets the axis line shape.
		/// </summary>
		/// <value>The axis lines.</value>
		public System.Windows.Shapes.Path AxisLines { get; set; }

		/// <summary>
		/// Gets or sets the major line shapes.
		/// </summary>
		/// <value>The major lines.</value>
		public System.Windows.Shapes.Path MajorLines { get; set; }

		/// <summary>
		/// Gets or sets the strips.
		/// </summary>
		/// <value>The strips.</value>
		public Path Strips { get; set; }

		/// <summary>
		/// Gets or sets the minor line shapes.
		/// </summary>
		/// <value>The minor lines.</value>
		public Path MinorLines { get; set; }
	}
}
