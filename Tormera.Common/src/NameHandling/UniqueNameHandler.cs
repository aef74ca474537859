/*
 * Keeps the name made by the inner handler when no file of that name exists under the Data folder;
 * otherwise asks the file utility for an unused name with the same beginning and extension. The
 * name is returned relative to the Data folder.
 */
using Exortech.NetReflector;

namespace Tormera.Common.NameHandling
{
	[ReflectorType("UniqueNameHandler")]
	public class UniqueNameHandler : NestedNameHandlerBase
	{
		private readonly IFileUtility _fileUtility;

		public UniqueNameHandler() : this(null) { }

		public UniqueNameHandler(INameHandler innerHandler) : this(innerHandler, new FileUtility()) { }

		public UniqueNameHandler(INameHandler innerHandler, IFileUtility fileUtility) : base(innerHandler)
		{
			_fileUtility = fileUtility;
		}

		public override string FileName(IParameterResolver parameters)
		{
			var name = _fileUtility.GetAbsolutePath(InnerHandler.FileName(parameters), StandardFolder.Data);
			if (_fileUtility.Exists(name))
			{
				var (folder, fileName) = NameParts.Split(name);
				var dot = fileName.LastIndexOf('.');
				name = dot > 0
					? _fileUtility.GetUniquePath(folder + fileName.Substring(0, dot), fileName.Substring(dot))
					: _fileUtility.GetUniquePath(name, string.Empty);
			}
			return _fileUtility.GetRelativePath(name, StandardFolder.Data);
		}

		protected override string LocalFileName(IParameterResolver parameters)
		{
			return string.Empty;
		}
	}
}
