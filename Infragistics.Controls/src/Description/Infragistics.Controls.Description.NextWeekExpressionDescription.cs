/*
 * Names the next-week relative-date expression. Unlike the month, quarter and year expressions, it
 * derives from OffsettableWeekExpressionDescription, which itself extends
 * WrapperExpressionDescription. It overrides Type with NextWeekExpression and declares its own
 * static flag and alias with that same name. NextWeekExpressionDescriptionMetadata registers the
 * factory for this class under that key.
 */
namespace Infragistics.Controls.Description
{
    using global::System.Collections.Generic;
    using global::System.Text.RegularExpressions;
    using global::System;
    using global::Infragistics.Xaml;
    using global::Infragistics;
    using global::System.Windows.Media;
    using global::Infragistics.Controls;
    using global::Infragistics.Documents.Excel;
    using global::Infragistics.Websync.DataJS;
    using global::Infragistics.Websync.Ultravisor;
    using global::Infragistics.Controls.Internal;
    using global::Infragistics.Controls.Grids.Design;
    using global::Infragistics.Excel;
    using global::Infragistics.Controls.Grids.Primitives;
    using global::Infragistics.Controls.Grids;
    using global::Infragistics.Controls.Extensions;
    using global::Infragistics.Shared;
    using global::Infragistics.AutomationPeers;
    using global::System.Collections.ObjectModel;
    using global::Infragistics.Utilities.Collections;
    using global::System.Windows.Controls.Primitives;
    using global::System.Windows.Controls;
    using global::Infragistics.Controls.Menus;
    using global::System.Windows.Shapes;
    using global::Infragistics.Controls.Interactions;
    using global::Infragistics.Controls.Editors.Primitives;
    using global::Infragistics.Controls.Editors;
    using global::Infragistics.Controls.Primitives;
    using global::Infragistics.Controls.Charts;
    using global::Infragistics.Controls.Maps;
    using global::Infragistics.Controls.Layouts.Primitives;
    using global::Infragistics.Controls.Layouts;
    using global::Infragistics.AutomationPeers.Editors;
    using global::Infragistics.Controls.Charts.Primitives;
    using global::Infragistics.Controls.Charts.Annotations;
    using global::Infragistics.Controls.Maps.Primitives;
    using global::Infragistics.Controls.Gauges.StateGauge;
    using global::System.Windows;
    using global::Infragistics.Controls.Extensions.Internal;
    using global::Infragistics.Documents;
    using global::System.Windows.Media.Imaging;
    using global::System.Windows.Input;
    using global::Infragistics.Controls.Extensions.Internal.InputValidation;
    using global::Infragistics.Imaging.Implementation;
    using global::System.ComponentModel;
    using global::System.Windows.Interop;

    [DontObfuscateAttribute]
    [DontHideAttribute]
    public class NextWeekExpressionDescription : OffsettableWeekExpressionDescription
    {
        /// <summary>
        /// Overrides the OffsettableWeekExpression name inherited from the base, so instances of
        /// this class report NextWeekExpression instead.
        /// </summary>
        public override string Type
        {
            get
            {
                return "NextWeekExpression";
            }
        }
        /// <summary>
        /// A separate private pair is needed because the base class fields of the same names are
        /// private there. The new modifier marks these as hiding them, and the alias matches Type.
        /// </summary>
        [DontObfuscateAttribute]
        new static private bool __marshalByValue = true;
        [DontObfuscateAttribute]
        new static private string __marshalByValueAlias = "NextWeekExpression";
    }
}
