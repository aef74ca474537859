namespace Infragistics.Controls.Charts
{
	using System.Windows;

	/// <summary>
	/// Helper class which stores parameters about how an axis should be rendered.
	/// </summary>
	internal class RadialAxisRenderingParameters : CategoryAxisRenderingParameters, Infragistics.Shapes.IPolarRadialRenderingParameters
	{
		#region Properties
		/// <summary>
		/// Gets or sets MinLength.
		/// </summary>
		public double MinLength
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets MaxLength.
		/// </summary>
		public double MaxLength
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the Center.
		/// </summary>
		public Point Center
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the CrossingAngleRadians.
		/// </summary>
		public double CrossingAngleRadians
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the minimum angle for an axis.
		/// </summary>
		public double MinAngle
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the maximum angle for an axis.
		/// </summary>
		public double MaxAngle
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets EffectiveMaximum.
		/// </summary>
		public double EffectiveMaximum
		{
			get;
			set;
		}
		#endregion


	}
}
