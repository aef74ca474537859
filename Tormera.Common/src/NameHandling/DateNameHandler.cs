/*
 * The start date of the data ("DateStarted") written with a composite format whose argument 0 is
 * the date, e.g. "{0,4:yyyy}" gives the year.
 */
using System.Globalization;
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	[ReflectorType("DateNameHandler")]
	public class DateNameHandler : NestedNameHandlerBase
	{
		private DateNameHandler() : this(string.Empty) { }

		public DateNameHandler(string format) : base(null)
		{
			Format = format;
		}

		[ReflectorProperty("Format")]
		public string Format { get; set; }

		protected override string LocalFileName(IParameterResolver parameters)
		{
			return string.Format(CultureInfo.CurrentCulture, Format, NameParts.Date(parameters, "DateStarted"));
		}
	}
}
