/*
 * When the data folder changes, resolves the stored export output setting against the new folder
 * and creates that directory if it does not exist yet.
 */
using System.IO;
using Tormera.Common;
using Tormera.Common.Services;

namespace Tmg
{
	internal class DataFolderChangeProcessor : IDataFolderChangeProcessor
	{
		private readonly IPropertyService _properties;
		private readonly IFileUtility _fileUtility;

		public DataFolderChangeProcessor(IPropertyService properties, IFileUtility fileUtility)
		{
			_properties = properties;
			_fileUtility = fileUtility;
		}

		public void ChangeDataFolder(string from, string to)
		{
			var newRoot = _fileUtility.GetAbsolutePath(_properties.GetValue<string>("Tmg2013.OutputTo"), to);
			// A blank or whitespace result creates nothing.
			if (!string.IsNullOrWhiteSpace(newRoot)
				&& !Directory.Exists(newRoot))
			{
				Directory.CreateDirectory(newRoot);
			}
		}
	}
}
