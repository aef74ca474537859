namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Describes at what priority external data requests should execute.
    /// </summary>
	[global::System.Runtime.CompilerServices.TSWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataSourcePageRequestPriority
    {
        /// <summary>
        /// Low priority scheduling.
        /// </summary>
        Low,

        /// <summary>
        /// Normal priority scheduling.
        /// </summary>
        Normal,

        /// <summary>
        /// High priority scheduling.
        /// </summary>
        High,
    }
}
