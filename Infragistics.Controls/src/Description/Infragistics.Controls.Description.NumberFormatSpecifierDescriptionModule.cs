/*
 * Registers the number format specifier together with the general format specifier it builds on.
 * Register calls FormatSpecifierDescriptionModule.Register first, then
 * NumberFormatSpecifierDescriptionMetadata.Register. The base type's registrations are therefore
 * already in the context when the number specifier's table and factory are added.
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
    public class NumberFormatSpecifierDescriptionModule
    {
        /// <summary>
        /// Static and stateless, so any context can be passed. The base module is registered before
        /// the derived metadata, so whenever the number specifier is present in a context, the
        /// format specifier it copies keys from is registered there too.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
                    FormatSpecifierDescriptionModule.Register(context);
        

            // Runs last. Calling this module twice with the same context repeats both nested
            // Register calls in the same order.
            NumberFormatSpecifierDescriptionMetadata.Register(context);
        }
    }
}
