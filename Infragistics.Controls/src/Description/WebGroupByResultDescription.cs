using Infragistics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Shared;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes the results of a group by operation performed on the <see cref="WebDataSource"/>.<see cref="DataSource"/>.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebGroupByResultDescription : Description
    {
        string _dataRef;
        
        #region DataRef

        /// <summary>
        /// Gets or sets a string reference to the grouped data that can be used to load the grouped data items, if the grouping has been done on the server.
        /// </summary>
        [ClientName("dataRef")]
        public string DataRef
        {
            get
            {
                return _dataRef;
            }
            set
            {
                _dataRef = value;
                this.MarkDirty("DataRef");
            }
        }
        #endregion
        WebGroupByRecordDescription[] _metadata;
        
        #region Metadata

        /// <summary>
        /// Gets the array of group by records from the <see cref="WebDataSource"/>.
        /// </summary>
        [ClientName("metadata")]
        public Infragistics.Controls.Description.WebGroupByRecordDescription[] Metadata
        {
            get
            {
                return this._metadata;
            }
            set
            {
                this._metadata = value;
                this.MarkDirty("Metadata");
            }
        }
        #endregion
        #region Type
        /// <summary>
        /// Returns the type of this description.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "WebGroupByResult";
            }
        }
        #endregion
    }

    /// <summary>
    /// A class containing metadata for the <see cref="Infragistics.Controls.Description.WebGroupByResultDescription" /> component.
    /// </summary>
    public class WebGroupByResultDescriptionMetadata
    {
		#region _metadata
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

            WebGroupByRecordDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["__qualifiedNameTS"] = "String:GroupByResult";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["DataRef"] = "(w:Data,wf:Data)DataRef:object";
			metadata["Metadata"] = "Array:WebGroupByRecordDescription:GroupByRecord";
		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGroupByResult", () => new WebGroupByResultDescription());
			context.Register("WebGroupByResult", _metadata);
		}
		#endregion
	}
}
