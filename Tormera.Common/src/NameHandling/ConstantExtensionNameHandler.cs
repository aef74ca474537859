/*
 * Gives the name made by the inner handler a fixed extension: appended, or put in place of the
 * name's own extension when ReplaceExtension is set. ("report", "pdf") gives "report.pdf";
 * ("data.bin", "abf", true) gives "data.abf".
 */
using System.IO;
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	[ReflectorType("ConstantExtensionNameHandler")]
	public class ConstantExtensionNameHandler : NestedNameHandlerBase
	{
		private ConstantExtensionNameHandler() : this(null, string.Empty) { }

		public ConstantExtensionNameHandler(string extension) : this(null, extension) { }

		public ConstantExtensionNameHandler(INameHandler innerHandler, string extension, bool replaceExtension = false) : base(innerHandler)
		{
			Extension = extension;
			ReplaceExtension = replaceExtension;
		}

		[ReflectorProperty("Extension")]
		public string Extension { get; set; }

		[ReflectorProperty("ReplaceExtension", Required = false)]
		public bool ReplaceExtension { get; set; }

		public override string FileName(IParameterResolver parameters)
		{
			var name = InnerHandler?.FileName(parameters) ?? string.Empty;
			var (folder, fileName) = NameParts.Split(name);
			if (ReplaceExtension && fileName.Length > 0)
			{
				return folder + Path.ChangeExtension(fileName, Extension);
			}
			return name + LocalFileName(parameters);
		}

		protected override string LocalFileName(IParameterResolver parameters)
		{
			return "." + Extension;
		}
	}
}
