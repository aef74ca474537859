/*
 * Builds one shared property-to-type table for CalendarDate, marks it seen in the given context,
 * then registers a CalendarDateDescription factory and the table under "CalendarDate".
 */
using Infragistics.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
namespace Infragistics.Controls.Description
{
    public class CalendarDateDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
	        // The table is created and filled only on the first call in the process and is then
	        // reused for every context.
	        if (null == _metadata)
	        {
		        _metadata = new Dictionary<string, string>();
		        FillMetadata(_metadata);
	        }
	        // A context that already reports this table skips MarkSeen and nothing else.
	        if (context.HasMetadata(_metadata))
	        {
		        return ;
	        }
	        context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Date"] = "Date";
            metadata["IsCurrentMonth"] = "Boolean";
            metadata["IsPrevMonth"] = "Boolean";
            metadata["IsNextMonth"] = "Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Constructor and metadata registration run on every Register call, including when
            // EnsureMetadata returned early.
            context.RegisterDescriptionConstructor("CalendarDate", () => new Infragistics.Controls.Description.CalendarDateDescription());
            context.Register("CalendarDate", _metadata);
        }
    }
}
