/*
 * Loads a data file named by the command's data, or by the "File" value already in the context
 * when no data is given, and publishes its contents into the shared context for later commands.
 * The loader calls back with the parsed file. Binned files become BinnedData plus a filled DataSet
 * and start and end times; other header-based files become PvrData.
 */
namespace TormeraCommandLine.Commands
{
	using System.Data;
	using System.Globalization;

	using Tormera.Common;
	using Tormera.Devices.DataCollection.ADR.Binned;
	using Tormera.Devices.DataCollection.ADR.CommonHeader;

	internal class ReadFile : ITextCommand
	{
		private readonly IFileLoader _loader;

		public ReadFile(IFileLoader loader)
		{
			_loader = loader;
		}

		public string Name
		{
			get
			{
				return "read-file";
			}
		}

		public string Description { get; set; }

		public string[] Aliases
		{
			get
			{
				return new string[0];
			}
		}

		public void Process(string data, IContext context, ICommandProcessor processor)
		{
			// The whole data string, spaces included, is taken as the file name.
			if (data.Length > 0)
			{
				context.SetValue("File", data);
			}

			var fileName = context.GetValue<string>("File");
			if (!_loader.Load(fileName, file => LoadContextFromFile(context, file)))
			{
				processor.AppendToError("Unable to read {0} as a data file.", fileName);
			}
		}

		private static bool LoadContextFromFile(IContext context, object file)
		{
			var dataFile = file as BaseFileHeader;
			if (dataFile == null)
			{
				// Returning false makes Process report that the file could not be read.
				return false;
			}

			dataFile.PopulateContextFromFile(context);
			var binnedDataFile = file as AdrBinnedDataFile;
			if (binnedDataFile == null)
			{
				context.SetValue("PvrData", file);
				return true;
			}

			context.SetValue("BinnedData", binnedDataFile);
			var dataSet = new DataSet { Locale = CultureInfo.CurrentCulture };
			new BinnedDataAdapter(binnedDataFile).Fill(dataSet);
			context.SetValue("Data", dataSet);
			context.SetValue("DataStart", binnedDataFile.Started.ToString(CultureInfo.InvariantCulture));
			context.SetValue("DataEnd", binnedDataFile.Finished.ToString(CultureInfo.InvariantCulture));
			return true;
		}
	}
}
