namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Event args object used to indicated that the data source handled a row expansion event
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class DataSourceRowExpansionChangedEventArgsDescription : Description
	{
        public virtual string Type { get { return "DataSourceRowExpansionChangedEventArgs"; } }
		public DataSourceRowExpansionChangedEventArgsDescription() : base() { }
	}
}
