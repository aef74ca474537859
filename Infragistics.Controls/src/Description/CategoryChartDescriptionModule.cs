/*
 * Registers the category chart's descriptions by passing one TypeDescriptionContext through
 * twenty-two other description modules in a fixed order. The class keeps no state of its own.
 * Everything it contributes is whatever those modules put into the context. To add a series or
 * layer type to the chart's description set, add one more Register call here.
 */
using Infragistics.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics;
using Infragistics.Controls;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]

	public class CategoryChartDescriptionModule 
	{
        /// <summary>
        /// The calls run top to bottom on the same context object, so whatever an earlier module
        /// registers is already present when a later module's Register runs. Calling this twice
        /// repeats every call.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // The core chart module goes first, before any series, layer or helper module.
            Infragistics.Controls.Description.CategoryChartCoreDescriptionModule.Register(context);
            Infragistics.Controls.Description.LineSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.AreaSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.ColumnSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.SplineSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.SplineAreaSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.StepLineSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.StepAreaSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.PointSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.WaterfallSeriesDescriptionModule.Register(context);
            Infragistics.Controls.Description.CrosshairLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.CalloutLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.ItemToolTipLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.CategoryToolTipLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.CategoryHighlightLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.CategoryItemHighlightLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.DataToolTipLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.FinalValueLayerDescriptionModule.Register(context);
            Infragistics.Controls.Description.NumberAbbreviatorDescriptionModule.Register(context);
            Infragistics.Controls.Description.DataChartInteractivityDescriptionModule.Register(context);
            Infragistics.Controls.Description.DataChartCategoryTrendLineDescriptionModule.Register(context);
            Infragistics.Controls.Description.DataChartAnnotationDescriptionModule.Register(context);
        }
	}
}
