/*
 * Builds the table that maps calendar property names to type strings, and registers it under
 * "WebCalendar" together with a factory for WebCalendarDescription. The table is built once into a
 * static dictionary. The base calendar entries go in first, and the calendar-specific entries are
 * layered over them. Register must run EnsureMetadata first, because the dictionary it hands to
 * context.Register is null until the first build. The first time a context is seen, the types that
 * the calendar's properties refer to are registered as well.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides information about the WebCalendarDescription type.
    /// </summary>
    public class WebCalendarDescriptionMetadata
    {
        /// <summary>
        /// Filled on the first EnsureMetadata call and never replaced afterwards, so every context
        /// receives the same dictionary instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Dependent registration runs once per context. Later Register calls on the same
            // context return here, but they still re-register the factory and the table.
            if (context.HasMetadata(_metadata))
                return;
            // The context is marked before the nested Register calls below, so the mark is already
            // in place while they run.
            context.MarkSeen(_metadata);
            CalendarFormatOptionsDescriptionMetadata.Register(context);
            WebCalendarResourceStringsDescriptionMetadata.Register(context);
            WebComponentDataValueChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries are written first so that the assignments below win on shared keys. For
            // example, "__qualifiedNameTS" starts as "String:CalendarBase" and ends as
            // "String:Calendar", while base-only keys such as "Selection" stay.
            WebCalendarBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:Calendar";
            metadata["__tagNameWC"] = "String:igc-calendar";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Value"] = "Date";
            metadata["Values"] = "Array:Date";
            metadata["ActiveDate"] = "Date";
            metadata["HideOutsideDays"] = "Boolean";
            metadata["HideHeader"] = "Boolean";
            metadata["HeaderOrientation"] = "ExportedType:string:CalendarHeaderOrientation";
            // A key of the form Property@suffix adds detail to the plain Property entry. Here it
            // gives the union list and the member names for the exported string type.
            metadata["HeaderOrientation@stringUnion"] = "WebComponents;React";
            metadata["HeaderOrientation@names"] = "Horizontal;Vertical";
            metadata["Orientation"] = "ExportedType:string:CalendarOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            metadata["VisibleMonths"] = "Number:double";
            metadata["ActiveView"] = "ExportedType:string:CalendarActiveView";
            metadata["ActiveView@stringUnion"] = "WebComponents;React";
            metadata["ActiveView@names"] = "Days;Months;Years";
            metadata["FormatOptions"] = "ExportedType:CalendarFormatOptions";
            metadata["ResourceStrings"] = "ExportedType:WebCalendarResourceStrings";
            metadata["Size"] = "ExportedType:string:SizableComponentSize";
            metadata["Size@names"] = "Large;Small;Medium";
            // ChangeRef maps to an EventRef entry that names the change event instead of a value
            // type.
            metadata["ChangeRef"] = "EventRef::change";
        }

        /// <summary>
        /// Registers type information with the TypeDescriptionContext.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory builds a new description on every call, so created instances are never
            // shared.
            context.RegisterDescriptionConstructor("WebCalendar", () =>
            {
                return new WebCalendarDescription();
            });
            context.Register("WebCalendar", _metadata);
        }
    }
}
