/*
 * Builds a dictionary, once per process, that maps each described property of the category chart
 * to a type string. Register hands that dictionary and a factory for CategoryChartDescription to a
 * TypeDescriptionContext under "CategoryChart". Register first calls EnsureMetadata, which fills
 * the shared dictionary on first use and then checks it against the context. FillMetadata writes
 * the XYChartDescriptionMetadata entries first and its own after them, and RegisterOtherMetadata
 * writes last, so for any key set more than once the later write wins.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Drawing;
using System.ComponentModel;
using System.Linq.Expressions;
using Infragistics.Documents.Report.Text;
using Infragistics.Documents.Report.Document;
using Infragistics.Documents.Report;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Interactions;
using Infragistics.Documents;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls.Primitives;
using Infragistics.Shared;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A class containing metadata needed for the Describer tool for creating description JSON strings for XamCategoryChart.
	/// </summary>
	public class CategoryChartDescriptionMetadata
	{
		#region Public

		/// <summary>
		/// Shared by every context and every call. It stays null until the first EnsureMetadata
		/// call builds it; after that the same instance is reused and passed to each context.
		/// </summary>
		private static Dictionary<string, string> _metadata = null;

		/// <summary>
		/// Runs at the end of FillMetadata, so these entries replace any value the base or earlier
		/// lines set for the same key. A value with a parenthesised prefix lists comma-separated
		/// per-platform property mappings, some with a transform after the slash, ahead of the
		/// plain type.
		/// </summary>
		static private void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
			// The "_qualifiedName" key holds the full type name of the described control rather
			// than a property.
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamCategoryChart";
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}

		static private void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// If the context already reports this dictionary, the method returns without calling
			// MarkSeen again. Register still goes on to register the constructor and the
			// dictionary.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata (Dictionary<string, string> metadata)
		{
			// Base entries are written first, so any key also set below overrides the inherited
			// value rather than the other way around.
			XYChartDescriptionMetadata.FillMetadata(metadata);
			metadata["TransitionInDuration"] = "Number:int";
			metadata["TransitionOutDuration"] = "Number:int";
			metadata["TransitionInEasingFunctionRef"] = "(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
			metadata["TransitionOutEasingFunctionRef"] = "(w:TransitionOutEasingFunction,wf:TransitionOutEasingFunction)MethodRef";
			metadata["ChartType"] = "ExportedType:string:CategoryChartType";
			// Each "@names" key pairs with the ExportedType entry of the same property and lists
			// its allowed values, separated by semicolons. Here ChartType accepts ten names, from
			// Line through Auto.
			metadata["ChartType@names"] = "Line;Area;Column;Point;StepLine;StepArea;Spline;SplineArea;Waterfall;Auto";
			metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CategorySeriesMarkerCollisionAvoidance";
			metadata["MarkerCollisionAvoidance@names"] = "None;Omit";
			metadata["IsSplineShapePartOfRange"] = "Boolean";
			metadata["IsTransitionInEnabled"] = "Boolean";
			metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
			metadata["TransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum;FromParent";
			metadata["TransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
			metadata["TransitionInSpeedType@names"] = "Auto;Normal;ValueScaled;IndexScaled;Random";
			metadata["XAxisInterval"] = "Number:double";
			metadata["XAxisMinorInterval"] = "Number:double";
			metadata["XAxisGap"] = "Number:double";
			metadata["XAxisMinimumGapSize"] = "Number:double";
			metadata["XAxisMaximumGap"] = "Number:double";
			metadata["XAxisOverlap"] = "Number:double";
			metadata["YAxisInterval"] = "Number:double";
			metadata["AutoMarginAndAngleUpdateMode"] = "ExportedType:string:AutoMarginsAndAngleUpdateMode";
			metadata["AutoMarginAndAngleUpdateMode@names"] = "None;SizeChanging;SizeChangingAndZoom";
			metadata["ShouldAutoExpandMarginForInitialLabels"] = "Boolean";
			metadata["ShouldConsiderAutoRotationForInitialLabels"] = "Boolean";
			metadata["AutoExpandMarginExtraPadding"] = "Number:double";
			metadata["AutoExpandMarginMaximumValue"] = "Number:double";
			metadata["YAxisFavorLabellingScaleEnd"] = "Boolean";
			metadata["XAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
			metadata["YAxisEnhancedIntervalPreferMoreCategoryLabels"] = "Boolean";
			metadata["YAxisAutoRangeBufferMode"] = "ExportedType:string:AxisRangeBufferMode";
			metadata["YAxisAutoRangeBufferMode@names"] = "Auto;Series;SeriesMinimum;SeriesMaximum;None";
			metadata["YAxisIsLogarithmic"] = "Boolean";
			metadata["YAxisLogarithmBase"] = "Number:int";
			metadata["YAxisMinimumValue"] = "Number:double";
			metadata["YAxisMaximumValue"] = "Number:double";
			metadata["YAxisMinorInterval"] = "Number:double";
			// Array-valued brush properties on the description are typed as a brush collection of
			// strings.
			metadata["NegativeBrushes"] = "BrushCollection:string";
			metadata["NegativeOutlines"] = "BrushCollection:string";
			metadata["YAxisAbbreviateLargeNumbers"] = "Boolean";
			metadata["XAxisZoomMaximumCategoryRange"] = "Number:double";
			metadata["XAxisZoomMaximumItemSpan"] = "Number:double";
			metadata["XAxisZoomToCategoryRange"] = "Number:double";
			metadata["XAxisZoomToCategoryStart"] = "Number:double";
			metadata["XAxisZoomToItemSpan"] = "Number:double";
			metadata["IsCategoryHighlightingEnabled"] = "Boolean";
			metadata["IsItemHighlightingEnabled"] = "Boolean";

			RegisterOtherMetadata(metadata);
		}

		/// <summary>
		/// A method called by the Describer Tool to register needed metadata with the description context.
		/// </summary>
		static public void Register(TypeDescriptionContext context)
		{
			// Must run before the context.Register call below, since on first use it is what makes
			// _metadata non-null.
			EnsureMetadata(context);
			// Each time the context invokes this lambda, it builds a new, empty
			// CategoryChartDescription.
			context.RegisterDescriptionConstructor("CategoryChart", () => {return new CategoryChartDescription();});
			context.Register("CategoryChart", _metadata);
		}

		#endregion Public
	}
}
