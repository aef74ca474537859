/*
 * Puts a fixed entry, usually a folder such as ".\Output\XML", before the name made by the inner
 * handler: ConstantEntryNameHandler(OriginalNameHandler, @".\Data") gives ".\Data\<file name>".
 */
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	[ReflectorType("ConstantEntryNameHandler")]
	public class ConstantEntryNameHandler : NestedNameHandlerBase, IConstantEntryNameHandler
	{
		private ConstantEntryNameHandler() : this(null, string.Empty) { }

		public ConstantEntryNameHandler(INameHandler innerHandler, string localName) : base(innerHandler)
		{
			LocalName = localName;
			PrependDirectorySeparator = true;
		}

		[ReflectorProperty("LocalName")]
		public string LocalName { get; set; }

		protected override string LocalFileName(IParameterResolver parameters)
		{
			return LocalName;
		}
	}
}
