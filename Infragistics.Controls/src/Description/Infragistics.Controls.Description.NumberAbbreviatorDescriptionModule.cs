/*
 * Provides the registration entry point for number-abbreviator descriptions. It has the same
 * static Register(TypeDescriptionContext) shape as the other description modules, so a caller can
 * invoke it like any of them. The method body is empty, so a call adds no constructors, metadata
 * or dependent modules and leaves the context as it was. Whatever number-abbreviator names a
 * context can resolve therefore come only from other modules.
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
    public class NumberAbbreviatorDescriptionModule
    {
        /// <summary>
        /// Accepts the context like every other module Register, but registers nothing. Calling it
        /// any number of times, or with any context, has no effect on that context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
        }
    }
}
