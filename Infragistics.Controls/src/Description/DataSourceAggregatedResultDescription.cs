namespace Infragistics.Controls.Description
{
    using Infragistics.Controls;
    using Infragistics.Controls.Charts;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    

    /// <summary>
    ///  Contains information about the changes to a member of the underlying data.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class DataSourceAggregatedResultDescription : Description
	{
        private string _itemRef;
        private string _transactionType;
        private string[] _keys;
        private string _valuesRef;
        public virtual string Type { get { return "DataSourceAggregatedResult"; } }
		public DataSourceAggregatedResultDescription() : base() { }
        
        /// <summary>
        /// Gets the member name of the changed data.
        /// </summary>
        [ClientName("itemRef")]
        public string ItemRef { get { return _itemRef; } set { _itemRef = value; MarkDirty("ItemRef"); } }
        
        /// <summary>
        /// Gets the type of the changed data item.
        /// </summary>
        [ClientName("transactionType")]
        public string TransactionType { get { return _transactionType; } set { _transactionType = value; MarkDirty("TransactionType"); } }
        
        /// <summary>
        /// Gets the keys of the changed data.
        /// </summary>
        [ClientName("keys")]
        public string[] Keys { get { return _keys; } set { _keys = value; MarkDirty("Keys"); } }
        
        /// <summary>
        /// Gets a reference to the changed data.
        /// </summary>
        [ClientName("valuesRef")]
        public string ValuesRef { get { return _valuesRef; } set { _valuesRef = value; MarkDirty("ValuesRef"); } }
        
        [System.Runtime.CompilerServices.DontObfuscate()] private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscate()] private static string __marshalByValueAlias = "DataSourceAggregatedResult";
	}
}
