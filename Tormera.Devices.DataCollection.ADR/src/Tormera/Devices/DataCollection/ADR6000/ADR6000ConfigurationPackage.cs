/*
 * Holds an ADR6000 configuration package, made of a study setup, the device configuration text
 * generated from it and some descriptive fields, and saves it to or loads it from a gzipped tar
 * archive. SaveTo writes the setup as main.stp, renders main.cnf through GenerateCfgFromStp and
 * ConfigurationSummary.xml through GetConfigurationSummary, and then lists the MD5 signatures of
 * those files in md5sums.txt before it archives all four. Read extracts an archive to a temporary
 * folder, checks the signatures and the summary's version, and reads the fields, main.cnf and
 * main.stp back. Edits to Description, to StudyConfiguration or inside the setup are raised
 * through Changed, so the setup's own Changed handler must be moved whenever the setup object is
 * replaced.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using log4net;
using Tormera.Common;
using Tormera.Core;
using Tormera.Core.ExceptionHandling;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.ADR6000;
using Tormera.Devices.DataCollection.ADR.Setup;
using Antlr4.StringTemplate;

namespace Tormera.Devices.DataCollection.ADR6000
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ADR6000ConfigurationPackage : ICanValidate, IRaisesChanged, IXmlConvertible
	{
		readonly ILog _logger = LogManager.GetLogger(typeof(ADR6000ConfigurationPackage));

		private string _description = String.Empty;
		private IAdrSetupFile _studyConfiguration;
		/// <summary>
		/// Holds a bare file name. The Filename setter and GetConfigurationSummary strip any folder
		/// from it, while Read copies it unchanged from the summary's OriginalFileName.
		/// </summary>
		private string _filename = "Never_Saved.6000cfg";

		/// <summary>
		/// Starts with an empty setup that already has site details with a site ID and a station
		/// number, because GetConfigurationSummary and GenerateCfgFromStp both read them through
		/// StudyConfiguration.SiteDetails.
		/// </summary>
		public ADR6000ConfigurationPackage()
		{
			DeviceConfiguration = String.Empty;
			DeviceConfigurationTemplate = ADR6000ConfigurationResource.ADR6000ConfigurationDefaultTemplate;
			CreatedBySoftware = String.Empty;
			CreatedByPerson = String.Empty;

			_studyConfiguration = new ADRSetupFile();
			_studyConfiguration.CreateIfNotPresent(SetupFileBaseIdentifier.SiteDetails);
			_studyConfiguration.SiteDetails.CreateIfNotPresent(SiteSetting.SiteId);
			_studyConfiguration.SiteDetails.CreateIfNotPresent(SiteSetting.StationNumber);

			// Subscribes to the new setup's Changed event so that its edits reach this package's
			// Changed event.
			AttachConfigurationEventHandlers();
		}

		/// <summary>
		/// Runs the checks in order, and each later check runs only while isValid is true. isValid
		/// takes the handler's return value, so a handler that returns true lets checking go on
		/// after a failure. A null handler is replaced by
		/// StandardValidationHandler.StopOnFirstError.
		/// </summary>
		public bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext)
		{
			var isValid = true;
			failureHandler = failureHandler ?? (ValidationFailureHandler)StandardValidationHandler.StopOnFirstError;

			if (_studyConfiguration == null)
			{
				isValid = failureHandler(this, new ValidationFailure(String.Empty, "Study configuration must be specified.", ValidationFailureSeverity.Error));
			}

			if (isValid)
			{
				if (String.IsNullOrEmpty(DeviceConfiguration))
				{
					isValid = failureHandler(this, new ValidationFailure(String.Empty, "Device configuration must be specified.", ValidationFailureSeverity.Error));
				}
			}

			if (isValid)
			{
				// The setup is validated only when it implements ICanValidate, and it is given no
				// context.
				if (_studyConfiguration is ICanValidate study)
				{
					isValid = study.PerformValidation(failureHandler, null);
				}
			}

			return isValid;
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		public IAdrSetupFile StudyConfiguration
		{
			get => _studyConfiguration;
			// Detaching before the swap stops the old setup's edits from still being forwarded.
			// Changed is then raised with the previous setup as the old value.
			set
			{
				var previousValue = _studyConfiguration;
				DetachConfigurationEventHandlers();
				_studyConfiguration = value;
				AttachConfigurationEventHandlers();
				OnChange(nameof(StudyConfiguration), previousValue);
			}
		}

		private void AttachConfigurationEventHandlers()
		{
			if (_studyConfiguration is IRaisesChanged changer)
			{
				changer.Changed += StudyChanged;
			}
		}

		private void DetachConfigurationEventHandlers()
		{
			if (_studyConfiguration is IRaisesChanged changer)
			{
				changer.Changed -= StudyChanged;
			}
		}

		/// <summary>
		/// Forwards an edit inside the setup as a change of StudyConfiguration, with that name
		/// prepended to the edit's own name through PrependName.
		/// </summary>
		private void StudyChanged(object sender, SettingChangeEventArgs e)
		{
			OnChange(nameof(StudyConfiguration), e);
		}
		
		public string DeviceConfiguration { get; set; }

		public string DeviceConfigurationTemplate { get; set; }

		public string CreatedBySoftware { get; set; }

		public string Description
		{
			get => _description;
			set => SetPropertyAndRaiseChangeEvent(nameof(Description), ref _description, value);
		}

		/// <summary>
		/// Builds the args before the assignment so that they carry the old value. Changed is
		/// raised even when the new value equals the old one, and the handler list is read only
		/// once at the start.
		/// </summary>
		private void SetPropertyAndRaiseChangeEvent(String propertyName, ref String container, String value)
		{
			SettingChangeEventArgs args = null;
			EventHandler<SettingChangeEventArgs> changed = Changed;
			if (changed != null)
			{
				args = new SettingChangeEventArgs(propertyName, container);
			}

			container = value;

			if (changed != null)
				changed(this, args);
		}

		public string CreatedByPerson { get; set; }

		public string Filename
		{
			get => _filename;
			// Keeps only the last part of the value, so a full path is stored as just the file
			// name with its extension.
			set => _filename = Path.GetFileName(value);
		}
		/// <summary>
		/// Set only by FromByteArray, and only when it is given a name.
		/// </summary>
		public string OriginalFileName { get; private set; }

		/// <summary>
		/// Sets _filename to the name part of the target path before rendering, so the package
		/// passed to the template carries the name it is saved under. It renders the
		/// ConfigurationSummary template of the default template resource, not
		/// DeviceConfigurationTemplate, with the site ID and station number, in the invariant
		/// culture.
		/// </summary>
		internal string GetConfigurationSummary(string fileName)
		{
			_filename = Path.GetFileName(fileName);
			var templateGroup = new TemplateGroupString(ADR6000ConfigurationResource.ADR6000ConfigurationDefaultTemplate);
			templateGroup.RegisterRenderer(typeof(string), new StringRenderer());
			var summaryTemplate = templateGroup.GetInstanceOf("ConfigurationSummary");
			summaryTemplate.Add("Configuration", this);
			summaryTemplate.Add("SiteId", StudyConfiguration.SiteDetails.SiteId);
			summaryTemplate.Add("StationNumber", StudyConfiguration.SiteDetails.StationNumber);

			// render as a string and translate line endings to \n
			var contents = summaryTemplate.Render(CultureInfo.InvariantCulture);
			return contents.Replace("\r\n", "\n");
		}

		/// <summary>
		/// Lists the MD5 of every file in the folder at the moment of the call, so SaveTo calls it
		/// before md5sums.txt itself exists.
		/// </summary>
		internal static string GetSignatures(DirectoryInfo folder)
		{
			var signatures = new FileSignatureCollection(folder);
			return signatures.ToString();
		}

		/// <summary>
		/// Builds the device configuration text from the setup's array details and stores it in
		/// DeviceConfiguration. When anything throws, it returns false and leaves
		/// DeviceConfiguration as it was.
		/// </summary>
		public bool GenerateCfgFromStp()
		{
			try
			{
				var metadata = new ADR6000CfgMetadata();
				var templateGroup = new TemplateGroupString(ADR6000ConfigurationResource.ADR6000ConfigurationDefaultTemplate);
				var mainTemplate = templateGroup.GetInstanceOf("MainCnf");

				var activeArrays = _studyConfiguration.ArraySettings.ArrayDetails.Count;
				// Overwrites the setup's active array count with the number of array details.
				// Convert.ToByte throws for more than 255 arrays, and that ends in a false return.
				_studyConfiguration.ArraySettings.ActiveArrayCount = Convert.ToByte(activeArrays);

				// Splits the arrays two to a detector, and an odd array goes forward. For example,
				// 3 arrays give 2 detectors, 2 lanes forward, 1 lane reverse and the padded count
				// 03, while 4 arrays give 2, 2, 2 and 04.
				metadata.NumberOfDetectors = (activeArrays + 1) / 2;
				metadata.LanesForward = (activeArrays + 1) / 2;
				metadata.LanesReverse = activeArrays - metadata.LanesForward;
				metadata.LanesPadded = $"{activeArrays:D2}";

				SetPivotPoints(activeArrays, metadata);

				var setupParameters = new StringBuilder();
				var channelIndex = 0;
				// Appends one pair of serial port settings per two arrays, numbered from ttyS2
				// upward. Because the test follows the append, there is always at least one pair.
				// With 3 arrays the loop writes ttyS2/ttyS3, then ttyS4/ttyS5, and stops because 4
				// is not below 3. With 0 arrays it still writes ttyS2/ttyS3.
				do
				{
					channelIndex = channelIndex + 2;
					setupParameters.Append($" /dev/ttyS{channelIndex},9600,7 /dev/ttyS{channelIndex + 1},19200,a");
				}
				while (channelIndex < (int?)_studyConfiguration.ArraySettings.ActiveArrayCount);

				metadata.ChannelSetupParameters = setupParameters.ToString();

				metadata.Channels = new ChannelMetadata[metadata.NumberOfDetectors];
				for (var i = 0; i < metadata.NumberOfDetectors; i++)
				{
					var channel = new ChannelMetadata(i);
					channel.SecondLaneUsed = channel.Channel + 1 < activeArrays;
					metadata.Channels[i] = channel;
				}

				// Creates one lane per array, numbered from 1.
				metadata.Lanes = new LaneMetadata[activeArrays];
				for (var i = 0; i < activeArrays; i++)
				{
					var lane = new LaneMetadata();
					lane.Index = i + 1;
					metadata.Lanes[i] = lane;
				}

				// Creates two flows per array, numbered from 1. The second argument (i + 2) / 2
				// pairs them, so flows 1 and 2 get 1 and flows 3 and 4 get 2.
				metadata.Flows = new FlowMetadata[activeArrays * 2];
				for (var i = 0; i < activeArrays * 2; i++)
				{
					var flow = new FlowMetadata(i + 1, (i + 2) / 2);
					metadata.Flows[i] = flow;
				}

				// The template gets the array count that was just written into the setup, and the
				// site values from the same setup.
				mainTemplate.Add("ActiveArrayCount", _studyConfiguration.ArraySettings.ActiveArrayCount);
				mainTemplate.Add("SiteId", StudyConfiguration.SiteDetails.SiteId);
				mainTemplate.Add("StationNumber", StudyConfiguration.SiteDetails.StationNumber);
				mainTemplate.Add("Metadata", metadata);

				// Renders in the invariant culture, and turns CRLF into LF so the stored text has
				// \n line endings only.
				var contents = mainTemplate.Render(CultureInfo.InvariantCulture);

				// translate line endings to \n
				DeviceConfiguration = contents.Replace("\r\n", "\n");
			}
			catch (Exception exception)
			{
				// Logs the failure and submits it silently, and the caller sees only false. SaveTo
				// then stops before it writes main.cnf.
				_logger.Error("Exception caught while generating ADR 6000 device configuration from ADR style setup file.", exception);
				SubmitToFogbugz.SilentlySubmitException(exception);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Sets one pivot point for each boundary between neighbouring lanes: 0 at the boundary
		/// after the last forward lane and 300 at every other one. With 3 arrays (2 forward) that
		/// gives [300, 0], and with 4 arrays [300, 0, 300]. One array or none gives the single
		/// point [0].
		/// </summary>
		private void SetPivotPoints(int activeArrays, ADR6000CfgMetadata metadata)
		{
			if (activeArrays > 1)
			{
				metadata.PivotPoints = new int[activeArrays - 1];
				for (var i = 0; i < metadata.PivotPoints.Length; i++)
				{
					if (i + 1 == metadata.LanesForward)
					{
						metadata.PivotPoints[i] = 0;
					}
					else
					{
						metadata.PivotPoints[i] = 300;
					}
				}
			}
			else
			{
				metadata.PivotPoints = new int[1];
			}
		}

		/// <summary>
		/// Builds the files in a temporary folder and archives them at fileName. It returns false
		/// without creating fileName when GenerateCfgFromStp fails, and I/O errors pass out.
		/// Because the summary is rendered with fileName, saving also changes Filename.
		/// </summary>
		public bool SaveTo(string fileName)
		{
			using (var temp = new TemporaryDirectory())
			{
				var stpFile = new FileStream(Path.Combine(temp.Path, "main.stp"), FileMode.Create, FileAccess.Write);
				// Requires the setup to be an ADRSetupFile, because the cast throws for any other
				// IAdrSetupFile.
				var adr6000Config = (ADRSetupFile)_studyConfiguration;
				// Stamps the setup's FileCreator with the executing assembly's informational
				// version before the setup is written as main.stp.
				adr6000Config.SetupDetails.FileCreator = Assembly.GetExecutingAssembly().GetInformationalVersionStringAssumingGitVersion();
				adr6000Config.Write(stpFile);
				stpFile.Close();

				if (!GenerateCfgFromStp()) return false;
				stpFile = new FileStream(Path.Combine(temp.Path, "main.cnf"), FileMode.Create, FileAccess.Write);
				// Writes main.cnf as ASCII, while the summary below is written as UTF-8.
				var cnfBytes = Encoding.ASCII.GetBytes(DeviceConfiguration);
				stpFile.Write(cnfBytes, 0, cnfBytes.Length);
				stpFile.Close();

				stpFile = new FileStream(Path.Combine(temp.Path, "ConfigurationSummary.xml"), FileMode.Create, FileAccess.Write);
				cnfBytes = Encoding.UTF8.GetBytes(GetConfigurationSummary(fileName));
				stpFile.Write(cnfBytes, 0, cnfBytes.Length);
				stpFile.Close();

				// Takes the signatures after the other three files are closed and before
				// md5sums.txt is created, so the list covers those files but not itself.
				cnfBytes = Encoding.ASCII.GetBytes(GetSignatures(new DirectoryInfo(temp.Path)));
				stpFile = new FileStream(Path.Combine(temp.Path, "md5sums.txt"), FileMode.Create, FileAccess.Write);
				stpFile.Write(cnfBytes, 0, cnfBytes.Length);
				stpFile.Close();

				using (var fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
				{
					// ccc wraps the output file in gzip, and the tar archive is written into it
					// with a block factor of 20. Turning AsciiTranslate off keeps each file's
					// bytes unchanged.
					Stream ccc = new GZipOutputStream(fileStream);
					TarArchive tarArchive = TarArchive.CreateOutputTarArchive(ccc, 20);
					tarArchive.AsciiTranslate = false;

					// Adds the entries in this order: the summary, main.cnf, main.stp, then
					// md5sums.txt.
					TarEntry tarEntry = GetEntryForFile(Path.Combine(temp.Path, "ConfigurationSummary.xml"));
					tarArchive.WriteEntry(tarEntry, false);
					tarEntry = GetEntryForFile(Path.Combine(temp.Path, "main.cnf"));
					tarArchive.WriteEntry(tarEntry, false);
					tarEntry = GetEntryForFile(Path.Combine(temp.Path, "main.stp"));
					tarArchive.WriteEntry(tarEntry, false);
					tarEntry = GetEntryForFile(Path.Combine(temp.Path, "md5sums.txt"));
					tarArchive.WriteEntry(tarEntry, false);
					tarArchive.Close();
					fileStream.Close();
				}
			}


			return true;
		}

		/// <summary>
		/// Names the entry by its file name alone, so every file lands at the top level of the
		/// archive, which is where Read looks for them.
		/// </summary>
		private static TarEntry GetEntryForFile(string fileName)
		{
			TarEntry entry = TarEntry.CreateEntryFromFile(fileName);
			entry.Name = Path.GetFileName(fileName);

			return entry;
		}

		#region IRaisesChanged Members

		public event EventHandler<SettingChangeEventArgs> Changed;
		/// <summary>
		/// Raises Changed for a property of this package, passing the property's previous value.
		/// </summary>
		private void OnChange(String s, Object previousValue)
		{
			if (Changed != null)
				Changed(this, new SettingChangeEventArgs(s, previousValue));
		}
		/// <summary>
		/// Re-raises an edit made inside the setup as an edit of this package, with s prepended to
		/// the edit's name.
		/// </summary>
		private void OnChange(String s, SettingChangeEventArgs e)
		{
			if (Changed != null)
				Changed(this, e.PrependName(s));
		}
		#endregion

		/// <summary>
		/// Returns true only when the archive extracts, its signatures match and its summary
		/// version is supported. Only then does it replace the fields, DeviceConfiguration and the
		/// setup. Extraction, gzip and tar failures are caught and give false, while other
		/// exceptions, such as those from loading the XML or the setup, pass out once the finally
		/// block has run.
		/// </summary>
		public bool Read(Stream input)
		{
			// Uses a fresh, randomly named folder under the system temp path to hold the extracted
			// files, and deletes it with its contents in the finally block.
			var tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			var returnValue = false;

			// ccc decompresses the input, and the archive reads tar entries from it with ASCII
			// entry names.
			Stream ccc = new GZipInputStream(input);
			var archive = TarArchive.CreateInputTarArchive(ccc, 20, Encoding.ASCII);

			try
			{
				// ReSharper disable AccessToDisposedClosure
				Directory.CreateDirectory(tempPath);
				// Runs extraction on a task and waits for it, so its exceptions arrive wrapped in
				// AggregateException, which the first catch block handles.
				Task.Run(() => archive.ExtractContents(tempPath)).Wait();

				if (SignaturesValid(tempPath))
				{
					var xmlDocument = new XmlDocument();
					xmlDocument.Load(Path.Combine(tempPath, "ConfigurationSummary.xml"));
					var versionString = xmlDocument.SelectSingleNode("/ADR6000Configuration/ConfigurationVersion").InnerText;
					var fileVersion = new Version(versionString);
					if (FileVersionIsSupported(fileVersion))
					{
						CreatedByPerson = xmlDocument.SelectSingleNode("/ADR6000Configuration/CreatedByPerson").InnerText;
						CreatedBySoftware = xmlDocument.SelectSingleNode("/ADR6000Configuration/CreatedBySoftware").InnerText;
						// Stores these values straight in the fields, so no Changed event is
						// raised and the original file name keeps any folder it carries.
						_description = xmlDocument.SelectSingleNode("/ADR6000Configuration/Description").InnerText;
						_filename = xmlDocument.SelectSingleNode("/ADR6000Configuration/OriginalFileName").InnerText;

						// read the CNF file and devie configuration
						var inStream = new StreamReader(Path.Combine(tempPath, "main.cnf"));
						DeviceConfiguration = inStream.ReadToEnd();
						inStream.Close();

						// read the stp file as StudyConfiguration
						var setupFile = new ADRSetupFile();
						var setupStream = new FileStream(Path.Combine(tempPath, "main.stp"), FileMode.Open, FileAccess.Read);
						setupFile.Read(setupStream, setupStream.Length);
						// Moves the handlers to the new setup without raising Changed.
						DetachConfigurationEventHandlers();
						_studyConfiguration = setupFile;
						AttachConfigurationEventHandlers();
						setupStream.Close();
						returnValue = true;
					}
				}
			}
			catch (AggregateException)
			{
				// Thrown by ExtractContents
			}
			catch (EndOfStreamException)
			{
				//thrown by gzip
			}
			catch (GZipException)
			{
				//thrown by gzip
			}
			catch (TarException)
			{
				// thrown by tar
			}
			finally
			{
                Directory.Delete(tempPath, true);
            }

			return returnValue;
		}

		/// <summary>
		/// Reads md5sums.txt line by line and compares each listed hash with the MD5 of that file
		/// in the folder, stopping at the first listed file that is missing or whose hash differs.
		/// The pattern takes a hash, whitespace, a '*' or a space, and then a name made of word
		/// characters and dots, which matches the lines FileSignatureCollection writes. Lines that
		/// do not match are skipped. The comparison is exact, so the hashes must be lowercase hex.
		/// </summary>
		private static Boolean SignaturesValid(string tempPath)
		{
			const string pattern = "(\\w+)\\s+[\\* ]([\\w\\.]+)";
			var regex = new Regex(pattern);
			var isValid = true;

			var signatures = new FileSignatureCollection(new DirectoryInfo(tempPath));
			using (var signatureReader = new StreamReader(Path.Combine(tempPath, "md5sums.txt")))
			{
				while (!signatureReader.EndOfStream & isValid)
				{
					var line = signatureReader.ReadLine();
					if (line == null) continue;
					var matches = regex.Match(line);

					if (!matches.Success)
						continue;

					var signature = matches.Groups[1];
					var fileName = matches.Groups[2];

					if (!signatures.ContainsKey(fileName.ToString()))
					{
						isValid = false;
					}
					else
					{
						var tempFileSignature = signatures[fileName.ToString()];
						if (tempFileSignature.HashValue != signature.ToString())
							isValid = false;
					}
				}
			}

			return isValid;
		}

		private static bool FileVersionIsSupported(Version version)
		{
			return version.Equals(new Version(1, 0, 0));
		}

		#region IXmlConvertible Members

		/// <summary>
		/// Reads each child element by name and ignores any others, including Version. Description
		/// and Filename go through their setters, so Description raises Changed and Filename keeps
		/// only the name part. The ADRSetupFile element is read into the current setup, which is
		/// created and subscribed first when there is none.
		/// </summary>
		public object FromXmlElement(XmlElement element)
		{
			foreach (XmlNode node in element.ChildNodes)
			{
				if (node is XmlElement xmlElement)
				{
					switch (xmlElement.Name)
					{
						case "CreatedByPerson":
							CreatedByPerson = xmlElement.InnerXml;
							break;
						case "CreatedBySoftware":
							CreatedBySoftware = xmlElement.InnerXml;
							break;
						case "Description":
							Description = xmlElement.InnerXml;
							break;
						case "Filename":
							Filename = xmlElement.InnerXml;
							break;
						case "ADRSetupFile":
							if (_studyConfiguration == null)
							{
								_studyConfiguration = new ADRSetupFile();
								AttachConfigurationEventHandlers();
							}

							if (_studyConfiguration is IXmlConvertible study)
							{
								study.FromXmlElement(xmlElement);
							}

							break;
					}
				}
			}

			return this;
		}

		/// <summary>
		/// Writes Version as 1.0.0, then the descriptive fields, and then the setup's own element
		/// when the setup implements IXmlConvertible. FromXmlElement reads these names back and
		/// expects the setup under ADRSetupFile.
		/// </summary>
		public XmlElement ToXmlElement(XmlDocument document)
		{
			var root = document.CreateElement("ADR6000ConfigurationPackage");

			var child = document.CreateElement("Version");
			child.InnerText = new Version(1, 0, 0).ToString(3);
			root.AppendChild(child);
			
			child = document.CreateElement("CreatedByPerson");
			child.InnerText = CreatedByPerson;
			root.AppendChild(child);

			child = document.CreateElement("CreatedBySoftware");
			child.InnerText = CreatedBySoftware;
			root.AppendChild(child);

			child = document.CreateElement("Description");
			child.InnerText = Description;
			root.AppendChild(child);

			child = document.CreateElement("Filename");
			child.InnerText = Filename;
			root.AppendChild(child);

			if (StudyConfiguration is IXmlConvertible study)
			{
				child = study.ToXmlElement(document);
				root.AppendChild(child);
			}

			return root;
		}

		/// <summary>
		/// Reads the bytes through Read and throws FileReaderException when Read returns false. The
		/// optional name becomes OriginalFileName, which Read itself never sets.
		/// </summary>
		public static ADR6000ConfigurationPackage FromByteArray(byte[] data, string forFilenameUse = null)
		{
			var loadedFile6000 = new ADR6000ConfigurationPackage();
			if (!loadedFile6000.Read(new MemoryStream(data)))
			{
				throw new FileReaderException("The data is not a readable configuration package.");
			}

			if (!string.IsNullOrEmpty(forFilenameUse))
			{
				loadedFile6000.OriginalFileName = forFilenameUse;
			}

			return loadedFile6000;
		}

		#endregion
	}
}
