/*
 * Describes a local data source as a BaseDataSourceDescription that carries one data reference
 * string. Setting it marks the description dirty under the same name the metadata dictionary uses
 * as its key.
 */
using System;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class LocalDataSourceDescription : BaseDataSourceDescription
    {
        #region Members
        string _DataSourceRef;
        #endregion

        #region Overrides
		public override string Type {
			get { return "LocalDataSource"; }
		}
        #endregion

        #region Constructor
		public LocalDataSourceDescription()
		{
		}
        #endregion


      /// <summary>
		/// Gets or sets the value of DataSourceRef.
		/// </summary>
		/// <value>DataSourceRef.</value>
		[ClientName("dataSourceRef")]
		public string DataSourceRef 
		{
			get
			{
				return _DataSourceRef;
			}
			set
			{
				_DataSourceRef = value;
				 // Called on every assignment, with no check for an unchanged or null value.
				 MarkDirty("DataSourceRef");
			}
		}
	}
}
