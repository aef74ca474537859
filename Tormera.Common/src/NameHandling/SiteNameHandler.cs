/*
 * The site id of the data (the "DeviceId1" value).
 */
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	[ReflectorType("SiteNameHandler")]
	public class SiteNameHandler : NestedNameHandlerBase
	{
		public SiteNameHandler() : base(null) { }

		protected override string LocalFileName(IParameterResolver parameters)
		{
			return NameParts.Text(parameters, "DeviceId1");
		}
	}
}
