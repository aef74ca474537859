/*
 * Keeps the name made by the inner handler when no file of that name exists under the Data folder;
 * otherwise names the new file as a copy in the same folder: "Copy of <name>", then
 * "Copy (2) of <name>" and so on, the first that is free.
 */
using System.Globalization;
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	[ReflectorType("RenameAsCopyNameHandler")]
	public class RenameAsCopyNameHandler : NestedNameHandlerBase
	{
		private RenameAsCopyNameHandler() : base(null) { }

		public RenameAsCopyNameHandler(INameHandler innerHandler) : base(innerHandler) { }

		public override string FileName(IParameterResolver parameters)
		{
			var name = InnerHandler.FileName(parameters);
			var fileUtility = new FileUtility();
			if (!fileUtility.Exists(fileUtility.GetAbsolutePath(name, StandardFolder.Data))) return name;

			var (folder, fileName) = NameParts.Split(name);
			for (var copy = 1; ; copy++)
			{
				var candidate = folder + (copy == 1
					? "Copy of " + fileName
					: string.Format(CultureInfo.InvariantCulture, "Copy ({0}) of {1}", copy, fileName));
				if (!fileUtility.Exists(fileUtility.GetAbsolutePath(candidate, StandardFolder.Data))) return candidate;
			}
		}

		protected override string LocalFileName(IParameterResolver parameters)
		{
			return string.Empty;
		}
	}
}
