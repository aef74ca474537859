/*
 * Maps a WPF ScrollBarVisibility to the matching ScrollInfoBarVisibility member; Auto and any
 * value outside the four named members both map to Auto.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Shared.Localization;
using Infragistics.Controls.Interactions;
using System.Windows.Automation.Peers;

namespace Infragistics.Controls.Primitives
{
	internal static class ScrollInfoUtilities
	{
		internal static ScrollInfoBarVisibility ToScrollInfoBarVisibility(ScrollBarVisibility visibility)
		{
			switch(visibility)
			{
				case ScrollBarVisibility.Disabled:
					return ScrollInfoBarVisibility.Disabled;
				case ScrollBarVisibility.Hidden:
					return ScrollInfoBarVisibility.Hidden;
				case ScrollBarVisibility.Visible:
					return ScrollInfoBarVisibility.Visible;
				case ScrollBarVisibility.Auto:
				default:
					return ScrollInfoBarVisibility.Auto;
			}
		}
	}
}
