/*
 * Names the next-month relative-date expression for the description system. It extends
 * WrapperExpressionDescription, overrides Type with a constant, and declares two static fields: a
 * flag set to true and an alias equal to that same name. NextMonthExpressionDescriptionMetadata
 * registers a factory that creates this class under the key NextMonthExpression, so Type, the
 * alias and the registration key share one string.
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
    public class NextMonthExpressionDescription : WrapperExpressionDescription
    {
        /// <summary>
        /// Overrides the base property, so reading Type through a WrapperExpressionDescription
        /// reference to this class still yields NextMonthExpression.
        /// </summary>
        public override string Type
        {
            get
            {
                return "NextMonthExpression";
            }
        }
        /// <summary>
        /// The new modifier hides any same-named static field on a base class. Being private and
        /// static, this pair belongs to this class alone: one flag set to true and an alias that
        /// must stay equal to the Type string.
        /// </summary>
        [DontObfuscateAttribute]
        new static private bool __marshalByValue = true;
        [DontObfuscateAttribute]
        new static private string __marshalByValueAlias = "NextMonthExpression";
    }
}
