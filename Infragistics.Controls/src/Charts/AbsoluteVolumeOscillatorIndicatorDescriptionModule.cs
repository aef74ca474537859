/*
 * Gives callers a single static Register method that adds the absolute volume oscillator
 * description to a TypeDescriptionContext by forwarding to the metadata class.
 */
namespace Infragistics.Controls.Charts
{
	using Infragistics;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Media.Animation;
	using Infragistics.Controls.Charts;
	using Infragistics.Controls.Charts;
	using Infragistics.Shared;
	using Infragistics.Shared.Serialization;
	using Infragistics.Licensing;
	using Infragistics.Collections;
	using Infragistics.DragDrop;
	using Infragistics.Authentication;
	using Infragistics.Description;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Maps;
using Infragistics.Controls.QueryBuilder;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Menus;
using System.Runtime.CompilerServices;

#pragma warning disable 436

	[DontObfuscate]
	public class AbsoluteVolumeOscillatorIndicatorDescriptionModule
	{
		/// <summary>
		/// DescriptionJsonValidator can find this method by reflection, because the type name ends
		/// in DescriptionModule and the method is public. The validator records it under the module
		/// name AbsoluteVolumeOscillatorIndicatorModule.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			AbsoluteVolumeOscillatorIndicatorDescriptionMetadata.Register(context);

		}
	}
}
