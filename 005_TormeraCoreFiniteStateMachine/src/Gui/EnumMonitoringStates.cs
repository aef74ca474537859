using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine.Gui
{
    public enum ConfigureResponse 
    {
        NotChanged=0, Changed=1, 
    }

    public interface IConfigureStateBehavior
    {
        ConfigureResponse Configure( );
    }

    public interface IStateShape
    {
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
