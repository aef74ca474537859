namespace Tormera.Core.FiniteStateMachine
{
    public interface IStateBasics
    {
        // ID must be unique
        string Id
        {
            get;
            set;
        }

        // Location and size of state (used to display it inside diagram)
        float DisplayTop
        {
            get;
            set;
        }
        float DisplayLeft
        {
            get;
            set;
        }
        float DisplayHeight
        {
            get;
            set;
        }
        float DisplayWidth
        {
            get;
            set;
        }
    }
}
