/*
 * The name, with extension, of the file being processed (the "File" value).
 */
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	[ReflectorType("OriginalNameHandler")]
	public class OriginalNameHandler : NestedNameHandlerBase
	{
		public OriginalNameHandler() : base(null) { }

		protected override string LocalFileName(IParameterResolver parameters)
		{
			return NameParts.Split(parameters.GetValue<string>("File") ?? string.Empty).Name;
		}
	}
}
