/*
 * Carries locale, date style and time style strings; ToPlatform turns them into a
 * DatePlatformFormatter, which reads them once when built.
 */
using System.Windows;


namespace Infragistics.Controls
{
    public class DateTimeFormatSpecifier : FormatSpecifier
    {
        public DateTimeFormatSpecifier()
        {
            
        }

        internal override object ToPlatform()
        {
            return new DatePlatformFormatter(this);
        }

        public string Locale { get; set; }
        public string DateStyle { get; set; }
        public string TimeStyle { get; set; }
    }
}
