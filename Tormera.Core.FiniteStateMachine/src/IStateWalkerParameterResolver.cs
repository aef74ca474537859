namespace Tormera.Core.FiniteStateMachine
{
    /// <summary>
    /// This interface (and all classes implement it) is used to resolve parameters
    /// at runtime. They parameters are defined either by string (example "*DeviceName*")
    /// or as byte[][]. If all parameters can be translated to real values then the
    /// resolver should return true, otherwise it returns false.
    /// </summary>
    public interface IStateWalkerParameterResolver
    {
        // Try to resolver missing parameter (used for a lot of purposes, check out documentation
        // to see real life example). Should return true if missing value was found. Otherwise
        // returns false.
        bool ResolveValue( IStateWalkerContext context, string key );
    }
}
