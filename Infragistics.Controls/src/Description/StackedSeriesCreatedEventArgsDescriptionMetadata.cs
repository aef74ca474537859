/*
 * Describes the properties of the arguments passed with a stacked series-created event as a
 * type-string table. It registers that table and a factory for
 * StackedSeriesCreatedEventArgsDescription with a TypeDescriptionContext. The first call fills the
 * shared static table. For each new context, the table is marked seen and the Style description
 * metadata is registered, because MarkerStyle holds a StyleDescription. Register then adds the
 * constructor and the table under StackedSeriesCreatedEventArgs, and it does so even when the
 * context had already seen the table.
 */
using System.Collections.Generic;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Schedules;
using Infragistics.Windows.Helpers;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Description
{
    /// <summary>
    ///	Provides metadata for the StackedSeriesCreatedEventArgsDescription class.
    /// </summary>
    public class StackedSeriesCreatedEventArgsDescriptionMetadata
    {






		private static Dictionary<string, string> _metadata;





		private static void EnsureMetadata(TypeDescriptionContext context)
		{
		if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

		if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

				// MarkerStyle is typed as an exported Style, so the Style description has to be
				// known to the same context.
				StyleDescriptionMetadata.Register(context);
		}





		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
metadata["Brush"] = "Brush";
metadata["LegendItemTemplateRef"] = "(w:LegendItemTemplate,wf:LegendItemTemplate)DataRef::object";
metadata["LegendItemBadgeTemplateRef"] = "(w:LegendItemBadgeTemplate,wf:LegendItemBadgeTemplate)DataRef::object";
metadata["LegendItemVisibility"] = "ExportedType:string:Visibility";
metadata["LegendItemVisibility@names"] = "Visible;Collapsed";
metadata["Outline"] = "Brush";
metadata["DashArray"] = "DoubleCollection:double";
metadata["Thickness"] = "Number:double";
// Unlike the template references, TitleRef is a plain DataRef with no ::object suffix.
metadata["TitleRef"] = "(w:Title,wf:Title)DataRef";
metadata["TransitionDuration"] = "Number:int";
metadata["TransitionEasingFunctionRef"] = "(w:TransitionEasingFunction,wf:TransitionEasingFunction)MethodRef";
metadata["MarkerBrush"] = "Brush";
metadata["MarkerOutline"] = "Brush";
// No string segment here, unlike the enum-like entries, because the value is a style description
// rather than a named member.
metadata["MarkerStyle"] = "ExportedType:Style";
metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
metadata["MarkerType"] = "ExportedType:string:MarkerType";
metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
metadata["MarkerThickness"] = "Number:double";
metadata["LineCap"] = "ExportedType:string:PenLineCap";
metadata["LineCap@names"] = "Flat;Square;Round;Triangle";
		}



		/// <summary>
		///	Registers type StackedSeriesCreatedEventArgsDescription with the specified TypeDescriptionContext
		/// </summary>
		/// <param name="context">The TypeDescriptionContext</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);


			// Each call to the factory yields a fresh description object.
			context.RegisterDescriptionConstructor("StackedSeriesCreatedEventArgs", () => { return new StackedSeriesCreatedEventArgsDescription(); });


			context.Register("StackedSeriesCreatedEventArgs", _metadata);
		}

    }
}
