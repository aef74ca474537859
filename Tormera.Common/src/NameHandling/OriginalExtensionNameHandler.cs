/*
 * The extension, with its dot, of the file being processed (the "File" value).
 */
using System.IO;
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	[ReflectorType("OriginalExtensionNameHandler")]
	public class OriginalExtensionNameHandler : NestedNameHandlerBase
	{
		public OriginalExtensionNameHandler() : base(null) { }

		protected override string LocalFileName(IParameterResolver parameters)
		{
			return Path.GetExtension(NameParts.Split(parameters.GetValue<string>("File") ?? string.Empty).Name);
		}
	}
}
