/*
 * Builds the metadata table for the base calendar description and registers it, with a factory,
 * under "WebCalendarBase". FillMetadata is internal so WebCalendarDescriptionMetadata can reuse
 * these entries as the base of its own table. On the first visit of a context, it also registers
 * the date range descriptor type that the date arrays refer to.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides information about the WebCalendarBaseDescription type.
    /// </summary>
    public class WebCalendarBaseDescriptionMetadata
    {
        /// <summary>
        /// Built lazily on first use, then shared by every context and every later call.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Once a context is marked, only the factory and the table are registered again.
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
            // Needed because both DisabledDates and SpecialDates name
            // DateRangeDescriptorDescription as their element type.
            DateRangeDescriptorDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:CalendarBase";
            metadata["__tagNameWC"] = "String:igc-calendar-base";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Selection is exported as a string type. "@stringUnion" lists WebComponents and
            // React, and "@names" lists Single, Multiple and Range.
            metadata["Selection"] = "ExportedType:string:CalendarBaseSelection";
            metadata["Selection@stringUnion"] = "WebComponents;React";
            metadata["Selection@names"] = "Single;Multiple;Range";
            metadata["ShowWeekNumbers"] = "Boolean";
            metadata["WeekStart"] = "ExportedType:string:CalendarBaseWeekStart";
            metadata["WeekStart@stringUnion"] = "WebComponents;React";
            metadata["WeekStart@names"] = "Sunday;Monday;Tuesday;Wednesday;Thursday;Friday;Saturday";
            metadata["Locale"] = "String";
            // An array entry gives the element description type, then IDateRangeDescriptor after a
            // further colon.
            metadata["DisabledDates"] = "Array:DateRangeDescriptorDescription:IDateRangeDescriptor";
            metadata["SpecialDates"] = "Array:DateRangeDescriptorDescription:IDateRangeDescriptor";
        }

        /// <summary>
        /// Registers type information with the TypeDescriptionContext.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebCalendarBase", () =>
            {
                return new WebCalendarBaseDescription();
            });
            context.Register("WebCalendarBase", _metadata);
        }
    }
}
