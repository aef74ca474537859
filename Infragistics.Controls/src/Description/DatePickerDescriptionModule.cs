/*
 * Registers everything a date picker description needs with the given context. It registers the
 * calendar, button, icon and input group modules first, then the date picker's own metadata.
 */
using Runtime = System.Runtime.CompilerServices;

#pragma warning disable 1591
namespace Infragistics.Controls.Description
{
	[Runtime.DontObfuscate]
	public class DatePickerDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			CalendarDescriptionModule.Register(context);
			ButtonDescriptionModule.Register(context);
			IconDescriptionModule.Register(context);
			InputGroupDescriptionModule.Register(context);
			DatePickerDescriptionMetadata.Register(context);
		}
	}
}
