/*
 * Holds the two outcomes of configuring a state's behaviour, which go by many alias names with the
 * same underlying values, and the contract for a diagram state shape. The shape holds its state
 * object and a configure behaviour, checks incoming connections, runs a pre-save check and
 * refreshes its connections against a graph.
 */
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine.Gui
{
    public enum ConfigureResponse 
    {
        NotChanged=0, Changed=1, 

        // Other names the configure dialogs use for the two outcomes.
        NoChange = NotChanged, NoChanges = NotChanged, Unchanged = NotChanged, Cancel = NotChanged, CANCEL = NotChanged, Aborted = NotChanged,
        OK = Changed, SettingsChanged = Changed, ConfigureChanges = Changed, Modified = Changed,
    }

    public interface IConfigureStateBehavior
    {
        ConfigureResponse Configure( );
    }

    public interface IStateShape
    {
        /// <summary>
        /// Marked obsolete as an error, so any code that still reads or writes Settings fails to
        /// compile.
        /// </summary>
        [System.Obsolete( "It appears this is no longer used anywhere. The state shape is now configured using ConfigureBehavior", true )]
        ISettingsObject Settings { get; set; }

        IStateBasics StateObject { get; set; }
         
        IConfigureStateBehavior ConfigureBehavior { get;  }

        bool IncomingConnectionValid( Netron.GraphLib.ConnectionEventArgs e );
        bool BeforeSave();
        void UpdateConnections( Netron.GraphLib.Interfaces.IGraphSite graph );

        string Name { get; }
    }
}
