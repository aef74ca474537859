namespace Tmg
{
    /// <summary>
    /// Application constants that don't need to be configured.
    /// </summary>
    static class Constants
    {
        /// <summary>
        /// Maximum number of axles supported. 
        /// </summary>
        internal const int MaximumSupportedAxles = 25;
    }
}
