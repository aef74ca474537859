/*
 * The standard long name of a data file: site, station and start date and time, as
 * "<site>_<station>_<yyyyMMdd>_<HHmm>".
 */
using System.Globalization;
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	[ReflectorType("LongNameHandler")]
	public class LongNameHandler : NestedNameHandlerBase
	{
		public LongNameHandler() : base(null) { }

		protected override string LocalFileName(IParameterResolver parameters)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2:yyyyMMdd_HHmm}",
				NameParts.Text(parameters, "DeviceId1"), NameParts.Text(parameters, "DeviceId2"), NameParts.Date(parameters, "DateStarted"));
		}
	}
}
