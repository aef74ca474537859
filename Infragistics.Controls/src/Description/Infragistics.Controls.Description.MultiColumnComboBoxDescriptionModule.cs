/*
 * Registers the multi-column combo box and the description modules it depends on into one
 * TypeDescriptionContext. Register keeps no state of its own. It first calls the input group and
 * data grid core modules, then the numeric, date-time, image and text column modules. It calls the
 * combo box metadata last, so those dependencies are already in the context when the combo box
 * entries and factory are added.
 */
namespace Infragistics.Controls.Description
{
    using global::System.ComponentModel;
    using global::System.Collections.Generic;
    using global::System.Text.RegularExpressions;
    using global::System;
    using global::Infragistics.Xaml;
    using global::Infragistics;
    using global::Infragistics.Imaging.Implementation;
    using global::System.Windows;
    using global::System.Windows.Media;
    using global::Infragistics.Controls;
    using global::Infragistics.Controls.Extensions.Internal;
    using global::Infragistics.Documents;
    using global::Infragistics.Documents.Excel;
    using global::Infragistics.Websync.DataJS;
    using global::Infragistics.Websync.Ultravisor;
    using global::Infragistics.Controls.Internal;
    using global::Infragistics.Controls.Extensions.Internal.InputValidation;
    using global::Infragistics.Controls.Grids.Design;
    using global::Infragistics.Controls.Excel;
    using global::Infragistics.Controls.Grids.Primitives;
    using global::Infragistics.Excel;
    using global::Infragistics.Controls.Grids;
    using global::System.Windows.Media.Imaging;
    using global::System.Windows.Input;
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
    using global::Infragistics.Framework.Definition;
    using global::Infragistics.Framework;
    using global::System.Windows.Interop;

    [DontObfuscateAttribute]
    public class MultiColumnComboBoxDescriptionModule
    {
        /// <summary>
        /// Static and stateless, so it can serve any number of contexts. Calling it twice with one
        /// context repeats every nested Register call, and any skipping is left to those calls,
        /// such as the HasMetadata check in the combo box metadata.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
                    InputGroupDescriptionModule.Register(context);
        
                    DataGridCoreDescriptionModule.Register(context);
        
                    NumericColumnDescriptionModule.Register(context);
        
                    DateTimeColumnDescriptionModule.Register(context);
        
                    ImageColumnDescriptionModule.Register(context);
        
                    TextColumnDescriptionModule.Register(context);
        

            // Runs after all six dependency modules, so the combo box factory and table are added
            // to a context that already holds theirs.
            MultiColumnComboBoxDescriptionMetadata.Register(context);
        }
    }
}
