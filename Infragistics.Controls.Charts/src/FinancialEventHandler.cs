using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// The base event handler used for all <see cref="FinancialChart"/> MouseEvent-derived events.
	/// </summary>
#if !UNITY || INCLUDE_FILTER_MODEL
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
#endif
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public delegate void FinancialEventHandler(object sender, FinancialEventArgs e);
}
