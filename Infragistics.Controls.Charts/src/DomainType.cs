using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The enumeration used to set the DomainType property of a NumericXAxis or a NumericYAxis that is being used to represent a specific 
	/// data mapping onto the axis. This information is used by series that operate on 2 <see cref="Axis"/>es that are backed by the same 
	/// <see cref="Axis.DataSource"/>. In that case the axis DomainType is used to determine how to align the series relative to each other. 
	/// For example if the X-axis was set to <see cref="DomainType.Shape"/> and the Y-axis was set to <see cref="DomainType.Scatter"/>, then a <see cref="ScatterPolylineSeries"/> 
	/// would be able to represent both on the same <see cref="DomainChart"/>.
	/// </summary>
	/// <seealso cref="Axis.DataSource"/>
	/// <seealso cref="DomainType.Category"/>
	/// <seealso cref="DomainType.Financial"/>
	/// <seealso cref="DomainType.Scatter"/>
	/// <seealso cref="DomainType.Shape"/>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum DomainType
	{		
		/// <summary>
		/// The data is related in a spatial way.
		/// </summary>
		Shape = 3,

		/// <summary>
		/// The data is plotted with equally spaced interval gaps.
		/// </summary>
		Category = 0,

		/// <summary>
		/// The data is a financial time series.
		/// </summary>
		Financial = 1,

		/// <summary>
		/// The data is based on the scatter topology.
		/// </summary>
		Scatter = 2
	}
}
