/*
 * Builds and registers the table for calendar date event arguments under
 * "WebCalendarDateEventArgs", with a factory that returns a new description on each call. Unlike
 * the calendar tables, it has no tag name entry, only the qualified name, the import entries and
 * Detail. The first visit of a context also registers the CalendarDate description type that
 * Detail refers to.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides information about the WebCalendarDateEventArgsDescription type.
    /// </summary>
    public class WebCalendarDateEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            // Needed because the Detail entry below is typed as ExportedType:CalendarDate.
            CalendarDateDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CalendarDateEventArgs";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Detail"] = "ExportedType:CalendarDate";
        }

        /// <summary>
        /// Registers type information with the TypeDescriptionContext.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCalendarDateEventArgs", () =>
            {
                return new WebCalendarDateEventArgsDescription();
            });
            context.Register("WebCalendarDateEventArgs", _metadata);
        }
    }
}
