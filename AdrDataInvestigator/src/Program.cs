/*
 * Entry point that logs assembly details, hooks app-domain exception handling, builds one shared
 * DataFileProcessor and then parses the command line. When both an input and an output file are
 * given, it loads the input and writes it as text without opening a window; otherwise it opens the
 * DataInvestigator form with the parsed options and the processor. A parse failure shows
 * auto-built usage text in a message box. LoadFile and SaveAsText turn the listed file exceptions
 * into message boxes instead of letting them propagate.
 */
using System;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using CommandLine;
using CommandLine.Text;
using log4net;
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Core;
using Tormera.Devices.DataCollection.AdrDataInvestigator.Properties;
using Tormera.Devices.DataCollection.ADR.Loaders;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    // Options for the command line parser
    internal class AdrInspectorArguments
    {
        /// <summary>
        /// Both options are optional; giving only one of them still opens the window.
        /// </summary>
        [Option('i', "input", Required = false, HelpText = "Specifies the input file name.")]
        public string InputFilename { get; set; }

        [Option('o', "output", Required = false, HelpText = "Specifies the output file name.")]
        public string OutputFilename { get; set; }
    }

    internal static class Program
    {
        /// <summary>
        /// Shared by Main, LoadFile and SaveAsText; Main assigns it before parsing, so both helpers
        /// depend on that order.
        /// </summary>
        private static DataFileProcessor _dfp;

        /// <summary>
        /// Windows Forms and message boxes need a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            ILog logger = LogManager.GetLogger(typeof (Program));
            Assembly assembly = Assembly.GetExecutingAssembly();
            assembly.DumpInformationToLogger(logger);

            // Bind to unhandled exceptions in the app domain.
            ExceptionHandler.BindToAppDomain(AppDomain.CurrentDomain, true);

            // Created before parsing so the batch path and the window path use the same processor;
            // the loader comes from the StructureMap ObjectFactory.
            _dfp = new DataFileProcessor(ObjectFactory.GetInstance<SupportedFileLoader>(), new StreamWriterOutputFile());

            var result = Parser.Default.ParseArguments<AdrInspectorArguments>(args);
            result
              .WithParsed<AdrInspectorArguments>(o =>
              {
                  // Both names must be present for batch mode; for example, "-i data.bin" alone
                  // falls through to the window.
                  if ((o.InputFilename != null) && (o.OutputFilename != null))
                  {
                      bool success = LoadFile(o);
                      // Output is written only when Load returns true; a load exception caught in
                      // LoadFile leaves the result false, so no output file is produced.
                      if (success)
                      {
                          SaveAsText(o);
                      }
                  }
                  else
                  {
                      Application.Run(new DataInvestigator(o, _dfp));
                  }
              })
              .WithNotParsed<AdrInspectorArguments>(o =>
              {
                  // Builds usage text from the failed parse result, wrapped at 80 columns.
                  var helpText = HelpText.AutoBuild(result, 80);
                  MessageBox.Show(helpText, "Usage");
              });
        }

        /// <summary>
        /// Returns false when one of the caught exceptions occurs; any other exception type, such
        /// as DirectoryNotFoundException, propagates to the app-domain handler.
        /// </summary>
        private static bool LoadFile(AdrInspectorArguments _options)
        {
            var loadResult = false;
            try
            {
                loadResult = _dfp.Load(_options.InputFilename);
            }
            catch (SecurityException)
            {
                MessageBox.Show(String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.IFSecurityExceptionMessage, _options.InputFilename), Resources.IFSecurityExceptionMessageCaption);
            }
            catch (UnauthorizedAccessException)
            {
                // UnauthorizedAccessException is also raised when the path names a directory, so
                // an existing directory gets the "not a file" message instead of the access-denied
                // one.
                if (new System.IO.DirectoryInfo(_options.InputFilename).Exists)
                {
                    MessageBox.Show(String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.IFNotAFileMessage, _options.InputFilename), Resources.IFNotAFileMessageCaption);
                }
                else
                {
                    MessageBox.Show(String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.IFUnauthorizedAccessExceptionMessage, _options.InputFilename), Resources.IFUnauthorizedAccessExceptionMessageCaption);
                }
            }
            catch (ArgumentException)
            {
                MessageBox.Show(Resources.IFArgumentExceptionMessage, Resources.IFArgumentExceptionMessageCaption);
            }
            catch (System.IO.PathTooLongException)
            {
                MessageBox.Show(Resources.IFPathTooLongExceptionMessage, Resources.IFPathTooLongExceptionMessageCaption);
            }
            catch (NotSupportedException nsEx)
            {
                MessageBox.Show(String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.IFNotSupportedExceptionMessage, nsEx.Message), Resources.IFNotSupportedExceptionMessageCaption);
            }
            catch (System.IO.FileNotFoundException)
            {
                // FileNotFoundException derives from IOException; no general IOException catch
                // follows it here, so other I/O errors propagate.
                MessageBox.Show(Resources.IFFileNotFoundExceptionMessage, Resources.IFFileNotFoundExceptionMessageCaption);
            }

            return loadResult;
        }

        /// <summary>
        /// Reports failures only through message boxes and returns nothing, so callers cannot tell
        /// whether the save succeeded.
        /// </summary>
        private static void SaveAsText(AdrInspectorArguments _options)
        {
            try
            {
                _dfp.SaveAsText(_options.OutputFilename);
            }
            catch (SecurityException)
            {
                MessageBox.Show(String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.OFSecurityExceptionMessage, _options.OutputFilename), Resources.OFSecurityExceptionMessageCaption);
            }
            catch (UnauthorizedAccessException)
            {
                if (new System.IO.DirectoryInfo(_options.OutputFilename).Exists)
                {
                    MessageBox.Show(String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.OFNotAFileMessage, _options.OutputFilename), Resources.OFNotAFileMessageCaption);
                }
                else
                {
                    MessageBox.Show(String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.OFUnauthorizedAccessExceptionMessage, _options.OutputFilename), Resources.OFUnauthorizedAccessExceptionMessageCaption);
                }
            }
            catch (ArgumentException)
            {
                MessageBox.Show(Resources.OFArgumentExceptionMessage, Resources.OFArgumentExceptionMessageCaption);
            }
            catch (System.IO.PathTooLongException)
            {
                MessageBox.Show(Resources.OFPathTooLongExceptionMessage, Resources.OFPathTooLongExceptionMessageCaption);
            }
            catch (NotSupportedException nsEx)
            {
                MessageBox.Show(String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.OFNotSupportedExceptionMessage, nsEx.Message), Resources.OFNotSupportedExceptionMessageCaption);
            }
            catch (System.IO.FileNotFoundException fnfEx)
            {
                // Uses the exception's own FileName, which may differ from the requested output
                // path.
                MessageBox.Show(String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.OFFileNotFoundExceptionMessage, fnfEx.FileName), Resources.OFFileNotFoundExceptionMessageCaption);
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                // DirectoryNotFoundException and FileNotFoundException must stay above the
                // IOException catch, because C# rejects a catch for a derived type placed after
                // its base type.
                MessageBox.Show(String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.OFDirectoryNotFoundExceptionMessage, _options.OutputFilename), Resources.OFDirectoryNotFoundExceptionMessageCaption);
            }
            catch (System.IO.IOException)
            {
                // Catches any remaining I/O failure while writing, such as a file locked by
                // another process.
                MessageBox.Show(String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.OFIOExceptionMessage, _options.OutputFilename), Resources.OFIOExceptionMessageCaption);
            }
        }
    }
}
