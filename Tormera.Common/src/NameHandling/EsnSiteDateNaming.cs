/*
 * Names a data file by the serial number of the device that recorded it, its site and its start
 * date and time: "<ESN>_<site>_<yyyyMMdd>_<HHmm>".
 */
using System.Globalization;
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	[ReflectorType("EsnSiteDateNaming")]
	public class EsnSiteDateNaming : NestedNameHandlerBase
	{
		public EsnSiteDateNaming() : base(null) { }

		protected override string LocalFileName(IParameterResolver parameters)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2:yyyyMMdd_HHmm}",
				NameParts.Text(parameters, "ESN"), NameParts.Text(parameters, "DeviceId1"), NameParts.Date(parameters, "DateStarted"));
		}
	}
}
