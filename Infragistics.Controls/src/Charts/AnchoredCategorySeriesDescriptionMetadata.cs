/*
 * Builds the table for the abstract anchored category series. Category series entries go in first;
 * then each property is mapped to a type string such as String, Brush, Number:double or
 * DoubleCollection:double. Each enum-like string property gets an ExportedType:string:<enum> entry
 * plus a companion key ending in @names, whose value lists the allowed names separated by
 * semicolons.
 */
namespace Infragistics.Controls.Charts
{
	using System;
	using System.Collections.Generic;
	using Infragistics;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;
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

#pragma warning disable 436

	public class AnchoredCategorySeriesDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			
			if (context.HasMetadata(_metadata))
			{
				return ;
			}
			context.MarkSeen(_metadata);
		

		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			CategorySeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["ValueMemberPath"] = "String";
			metadata["HighlightedValueMemberPath"] = "String";
			metadata["ValueMemberAsLegendLabel"] = "String";
			metadata["ValueMemberAsLegendUnit"] = "String";
			metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
			// Splitting this value on semicolons gives 14 names, with None first.
			metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
			metadata["TrendLineBrush"] = "Brush";
			metadata["ActualTrendLineBrush"] = "Brush";
			metadata["TrendLineThickness"] = "Number:double";
			metadata["TrendLineDashArray"] = "DoubleCollection:double";
			metadata["TrendLinePeriod"] = "Number:int";
			metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CategorySeriesMarkerCollisionAvoidance";
			metadata["MarkerCollisionAvoidance@names"] = "None;Omit";
			metadata["ConsolidatedItemHitTestBehavior"] = "ExportedType:string:ConsolidatedItemHitTestBehavior";
			metadata["ConsolidatedItemHitTestBehavior@names"] = "Basic;NearestY";
		}
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// No constructor is registered here, unlike the concrete descriptions, because
			// AnchoredCategorySeriesDescription is abstract. Derived metadata classes reuse these
			// entries by calling FillMetadata directly.
			context.Register("AnchoredCategorySeries", _metadata);
		}
	}
}
