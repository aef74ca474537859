/*
 * Defines the abstract base for week-based relative-date expressions such as NextWeekExpression,
 * deriving from WrapperExpressionDescription. It overrides Type with the constant
 * OffsettableWeekExpression and declares the same kind of static flag and alias pair as its
 * subclasses. Being abstract, it cannot be created directly, so only derived classes are built.
 * NextWeekExpressionDescription overrides Type again, and its metadata copies this type's entries
 * through OffsettableWeekExpressionDescriptionMetadata.FillMetadata.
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
    public abstract class OffsettableWeekExpressionDescription : WrapperExpressionDescription
    {
        /// <summary>
        /// A subclass that does not override Type reports OffsettableWeekExpression.
        /// NextWeekExpressionDescription overrides it and reports its own name.
        /// </summary>
        public override string Type
        {
            get
            {
                return "OffsettableWeekExpression";
            }
        }
        /// <summary>
        /// These fields are private to this class, so subclasses such as
        /// NextWeekExpressionDescription cannot read them and declare their own pair with new. Here
        /// the flag is true and the alias matches the Type string.
        /// </summary>
        [DontObfuscateAttribute]
        new static private bool __marshalByValue = true;
        [DontObfuscateAttribute]
        new static private string __marshalByValueAlias = "OffsettableWeekExpression";
    }
}
