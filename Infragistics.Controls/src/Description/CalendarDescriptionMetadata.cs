/*
 * Builds the shared table mapping each CalendarDescription property to a type string and registers
 * it, along with a CalendarDescription factory, under "Calendar". On the first call for a given
 * context it also registers the metadata for SelectedValueChangedEventArgs, after marking its own
 * table seen.
 */
using Infragistics.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using System.Windows.Media;
namespace Infragistics.Controls.Description
{
    public class CalendarDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
	        // The table is filled once per process; later calls and other contexts reuse the same
	        // dictionary.
	        if (null == _metadata)
	        {
		        _metadata = new Dictionary<string, string>();
		        FillMetadata(_metadata);
	        }
	        if (context.HasMetadata(_metadata))
	        {
		        return ;
	        }
	        context.MarkSeen(_metadata);
	        // This runs only on the path where the context had not yet reported this table, and
	        // after MarkSeen, so the calendar table is already marked when the nested registration
	        // starts.
	        Infragistics.Controls.Description.SelectedValueChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Keys beginning with two underscores carry settings for the type as a whole rather
            // than for a property.
            metadata["__qualifiedNameTS"] = "String:XCalendar";
            metadata["Value"] = "Date";
            metadata["Today"] = "Date";
            metadata["MinDate"] = "Date";
            metadata["MaxDate"] = "Date";
            // An ExportedType:string:Name value pairs with a Name@names key whose
            // semicolon-separated list gives the allowed names; Density has four.
            metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
            metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            // Color properties are typed Brush even though CalendarDescription stores them as
            // strings.
            metadata["BackgroundColor"] = "Brush";
            metadata["SelectedDateBackgroundColor"] = "Brush";
            metadata["SelectedFocusDateBackgroundColor"] = "Brush";
            metadata["FocusDateBackgroundColor"] = "Brush";
            metadata["HoverBackgroundColor"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["SelectedDateTextColor"] = "Brush";
            metadata["FocusDateTextColor"] = "Brush";
            metadata["CurrentDateTextColor"] = "Brush";
            metadata["CurrentDateBorderColor"] = "Brush";
            metadata["ShowTodayButton"] = "Boolean";
            // The parenthesized prefix lists platform:target pairs, some followed by /Transform,
            // before the base type String; FontSize ends in Number:double instead.
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["FirstDayOfWeek"] = "ExportedType:string:DayOfWeek";
            metadata["FirstDayOfWeek@names"] = "Sunday;Monday;Tuesday;Wednesday;Thursday;Friday;Saturday";
            metadata["FirstWeekOfYear"] = "ExportedType:string:FirstWeek";
            metadata["FirstWeekOfYear@names"] = "FirstDay;FirstFullWeek;FirstFourDayWeek";
            metadata["ShowWeekNumbers"] = "Boolean";
            // EventRef entries link each Ref property to an event name, selectedValueChanged and
            // valueChange.
            metadata["SelectedValueChangedRef"] = "EventRef::selectedValueChanged";
            metadata["ValueChangeRef"] = "EventRef::valueChange";
        }
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata has to run first so that _metadata is non-null when it is passed to
            // Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Calendar", () => new Infragistics.Controls.Description.CalendarDescription());
            context.Register("Calendar", _metadata);
        }
    }
}
