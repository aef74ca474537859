/*
 * Describes the argument of the combo box value-changed event as a Description that exposes only a
 * constant type name. MultiColumnComboBoxValueChangedEventArgsDescriptionMetadata registers a
 * factory for this class under that same name. The combo box metadata calls that Register while
 * setting up its sub types, so the type is present whenever the combo box is registered through
 * that path.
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
    public class MultiColumnComboBoxValueChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Virtual, so a derived class may return a different name. Here the getter ignores
        /// instance state and always yields one string.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Equal to the key used by the matching metadata class,
                // MultiColumnComboBoxValueChangedEventArgs, and the two must change together.
                return "MultiColumnComboBoxValueChangedEventArgs";
            }
        }
    }
}
