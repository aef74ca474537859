/*
 * Names the next-quarter relative-date expression for the description system. It derives from
 * WrapperExpressionDescription and overrides Type with the constant NextQuarterExpression. It
 * declares a static flag set to true and an alias holding that same name.
 * NextQuarterExpressionDescriptionMetadata registers the factory for this class under that key, so
 * Type, the alias and the key must stay one string.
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
    public class NextQuarterExpressionDescription : WrapperExpressionDescription
    {
        /// <summary>
        /// Overrides the base Type, so an instance of this class reports NextQuarterExpression even
        /// when it is held as a WrapperExpressionDescription.
        /// </summary>
        public override string Type
        {
            get
            {
                return "NextQuarterExpression";
            }
        }
        /// <summary>
        /// These fields hide any base field of the same name through new. Their values are fixed
        /// per class: true for the flag and NextQuarterExpression for the alias, matching Type.
        /// </summary>
        [DontObfuscateAttribute]
        new static private bool __marshalByValue = true;
        [DontObfuscateAttribute]
        new static private string __marshalByValueAlias = "NextQuarterExpression";
    }
}
