using System.Collections.Generic;
using CommandLine;
using CommandLine.Text;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    /// <summary>
    /// Represents the arguments that can passed to the Loader Application
    /// </summary>
    public class AdrInspectorArguments
    {
        private string _outputFileName;
        
        /// <summary>
        /// Gets or sets the name of the file to load
        /// </summary>
        [Value(0, HelpText = "Name of the file to load.")]
        public string InputFilename { get; set; }

        /// <summary>
        /// Gets or sets the name of the file to export to
        /// </summary>
        [Option('o', "out", HelpText = "Name of the file to export to", SetName = "OutputFilename")]
        public string OutputFilename
        {
            get => _outputFileName;

            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new System.ArgumentException("Output filename must be specified.");
                }

                _outputFileName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the file is opened in read-only mode and no edit capabilities are available
        /// </summary>
        [Option('r', "read-only")]
        public bool ReadOnly { get; set; }
        
        /// <summary>
        /// Gets a list of command-line examples to display in the help information
        /// </summary>
        [Usage]
        // ReSharper disable once UnusedMember.Global
        public static IEnumerable<Example> Examples
        {
            get
            {
                yield return new Example("Load and display file", new AdrInspectorArguments { InputFilename = @"C:\SomeFolder\SomeFile.bin" });
                yield return new Example("Convert file to text format", new AdrInspectorArguments { InputFilename = @"C:\SomeFolder\SomeFile.bin", OutputFilename = @"C:\SomeFolder\Output.txt" });
            }
        }
    }
}
