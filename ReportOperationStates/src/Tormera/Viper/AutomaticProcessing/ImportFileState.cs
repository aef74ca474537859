/*
 * Imports the one file named by the run context's "File" value as soon as the workflow enters this
 * step. It does this by running an import command with that file and with MoveOnCompletion set.
 * The command comes from StructureMap unless one is passed to the constructor. Apart from Enter,
 * the step adds no behavior to AutoTransitionStateBase.
 */
using System.Collections.ObjectModel;
using Exortech.NetReflector;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Core.FiniteStateMachine;
using Tormera.Devices.DataCollection.Commands;
using Tormera.Viper.AutomaticProcessing.Properties;

namespace Tormera.Viper.AutomaticProcessing
{
    /// <summary>
    ///  Provides ability to import an individual file.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Resharper inappropriately assigns every comment line to a unique class.")]
    [ReflectorType("ImportFile")]
    [StateGUI("B9A6C889-B8C0-42F8-A76A-2ED2EB59E66B")]
    internal class ImportFileState : AutoTransitionStateBase
    {
        /// <summary>
        ///  Reference to the command that will handle importing the data
        /// </summary>
        private readonly IWpfCommand<ImportFilesCommandParameters> _importCommand;

        /// <summary>
        ///  Initializes a new instance of the <see cref="ImportFileState" /> class.
        /// </summary>
        public ImportFileState() : this(null) { }

        /// <summary>
        ///  Initializes a new instance of the <see cref="ImportFileState" /> class.
        /// </summary>
        /// <param name="importCommand">
        ///  Provides a way to unit test.
        /// </param>
        public ImportFileState(IWpfCommand<ImportFilesCommandParameters> importCommand)
        {
            // With no command given, StructureMap's ObjectFactory builds an ImportFilesCommand;
            // passing a command skips that container lookup.
            _importCommand = importCommand ?? ObjectFactory.GetInstance<ImportFilesCommand>();
        }

        /// <summary>
        ///  Handles the state when entered by starting a thread to process operations for
        ///  the state being processed.
        /// </summary>
        /// <param name="context">The context for the current thread</param>
        public override void Enter(IStateWalkerContext context)
        {
            // The value is used as it is read; no check is made before it goes into the
            // collection.
            var filename = context.GetValue<string>("File");

            // The command gets a collection with exactly one file, and no result of Execute is
            // inspected here.
            _importCommand.Execute(new ImportFilesCommandParameters()
            {
                Files = new ObservableCollection<string>() { filename },
                MoveOnCompletion = true,
            });
        }
    }
}
