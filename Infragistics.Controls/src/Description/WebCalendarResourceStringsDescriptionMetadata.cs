/*
 * Builds and registers the metadata for the calendar's resource strings under
 * "WebCalendarResourceStrings". The table holds one "String" entry per label, from the month and
 * year selection texts to the week label. It registers no dependent types, so EnsureMetadata only
 * builds the table and marks the context. The table carries the same "__marshalByValue" flag that
 * the cancelable event argument tables carry.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides information about the WebCalendarResourceStringsDescription type.
    /// </summary>
    public class WebCalendarResourceStringsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Nothing follows the mark, so the seen check only keeps the marking to once per
            // context. Register still re-registers the factory and the table on every call.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CalendarResourceStrings";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Flag entries carry only the type tag Boolean, with no payload after a colon.
            metadata["__marshalByValue"] = "Boolean";
            metadata["SelectMonth"] = "String";
            metadata["SelectYear"] = "String";
            metadata["SelectDate"] = "String";
            metadata["SelectRange"] = "String";
            metadata["SelectedDate"] = "String";
            metadata["StartDate"] = "String";
            metadata["EndDate"] = "String";
            metadata["PreviousMonth"] = "String";
            metadata["NextMonth"] = "String";
            metadata["PreviousYear"] = "String";
            metadata["NextYear"] = "String";
            metadata["PreviousYears"] = "String";
            metadata["NextYears"] = "String";
            metadata["WeekLabel"] = "String";
        }

        /// <summary>
        /// Registers type information with the TypeDescriptionContext.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCalendarResourceStrings", () =>
            {
                // Each call creates a new WebCalendarResourceStringsDescription.
                return new WebCalendarResourceStringsDescription();
            });
            context.Register("WebCalendarResourceStrings", _metadata);
        }
    }
}
