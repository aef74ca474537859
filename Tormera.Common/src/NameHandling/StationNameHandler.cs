/*
 * The station id of the data (the "DeviceId2" value).
 */
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	[ReflectorType("StationNameHandler")]
	public class StationNameHandler : NestedNameHandlerBase
	{
		public StationNameHandler() : base(null) { }

		protected override string LocalFileName(IParameterResolver parameters)
		{
			return NameParts.Text(parameters, "DeviceId2");
		}
	}
}
