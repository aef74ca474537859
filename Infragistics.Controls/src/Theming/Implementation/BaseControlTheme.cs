using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Theming.Implementation
{
	/// <summary>
	/// Gets or sets the Theme of the control.
	/// </summary>
	[DontHide]
	[XamWidget, SwiftWidget,DartWidget, UwpWidget, WFWidget, HybridJavaWidget]
	public enum BaseControlTheme
	{
		/// <summary>
		/// Uses the default BaseControlTheme.
		/// </summary>
		[SwiftClientName("defaultTheme")]
		[DartClientName("defaultTheme")]
		Default,

		/// <summary>
		/// DenaliLight Theme
		/// </summary>
		DenaliLight,

		/// <summary>
		/// MaterialLight theme
		/// </summary>
		MaterialLight,

		/// <summary>
		/// SlingshotLight theme
		/// </summary>
		SlingshotLight,

		/// <summary>
		/// SlingshotDark theme
		/// </summary>
		SlingshotDark,

		/// <summary>
		/// RevealLight theme
		/// </summary>
		RevealLight,

		/// <summary>
		/// RevealDark theme
		/// </summary>
		RevealDark
	}
}
