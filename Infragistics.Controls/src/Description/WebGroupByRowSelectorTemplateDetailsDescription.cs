/*
 * Describes what a group-by row selector tooltip shows: the selected and total row counts and the
 * group row they belong to. It also registers this description with a TypeDescriptionContext. Each
 * property setter stores its value and passes the property's C# name to MarkDirty. The metadata
 * class fills a static dictionary once, and its EnsureMetadata registers the group-by record
 * metadata as a dependency. Register then adds a factory and the dictionary under
 * "WebGroupByRowSelectorTemplateDetails". The selector context type registers this type in turn.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Shared;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes the information that is shown in a tooltip of the group by row selector icon.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebGroupByRowSelectorTemplateDetailsDescription : Description
    {
        /// <summary>
        /// Declared as double to match the "Number:double" metadata entry. It is zero until set.
        /// </summary>
        double _selectedCount;
        
        #region SelectedCount

        /// <summary>
        /// Gets the selected row count in the group by row.
        /// </summary>
        [ClientName("selectedCount")]
        public double SelectedCount
        {
            get
            {
                return _selectedCount;
            }
            set
            {
                _selectedCount = value;
                // Only reassigning the value reaches MarkDirty. Setting the same value again still
                // calls it, because there is no equality check.
                this.MarkDirty("SelectedCount");
            }
        }
        #endregion
        /// <summary>
        /// Also zero by default. Nothing here keeps SelectedCount at or below this value.
        /// </summary>
        double _totalCount;
        
        #region TotalCount

        /// <summary>
        /// Gets total row count in the group by row.
        /// </summary>
        [ClientName("totalCount")]
        public double TotalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                _totalCount = value;
                this.MarkDirty("TotalCount");
            }
        }
        #endregion
        /// <summary>
        /// Null until set. This field links the details to a WebGroupByRecordDescription, so
        /// registering this type pulls in that type's metadata.
        /// </summary>
        WebGroupByRecordDescription _groupRow;
        
        #region GroupRow

        /// <summary>
        /// Gets the group by row.
        /// </summary>
        [ClientName("groupRow")]
        public Infragistics.Controls.Description.WebGroupByRecordDescription GroupRow
        {
            get
            {
                return this._groupRow;
            }
            set
            {
                this._groupRow = value;
                this.MarkDirty("GroupRow");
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
                return "WebGroupByRowSelectorTemplateDetails";
            }
        }
        #endregion
    }

    /// <summary>
    /// A class containing metadata for the <see cref="Infragistics.Controls.Description.WebGroupByRowSelectorTemplateDetailsDescription" /> component.
    /// </summary>
    public class WebGroupByRowSelectorTemplateDetailsDescriptionMetadata
    {
		#region _metadata
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Created only when the static field is null. After that, the one dictionary is
				// reused for every context.
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);

            // Registers the record metadata that the "GroupRow" entry refers to. This runs only
            // the first time a given context sees this dictionary.
            WebGroupByRecordDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["__qualifiedNameTS"] = "String:GroupByRowSelectorTemplateDetails";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			// Both counts use the same "Number:double" type string as the double fields above.
			metadata["SelectedCount"] = "Number:double";
			metadata["TotalCount"] = "Number:double";
			metadata["GroupRow"] = "ExportedType:WebGroupByRecord";
		}

		/// <summary>
		/// EnsureMetadata must come first. Without it, _metadata would still be null on the first
		/// call to context.Register below.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebGroupByRowSelectorTemplateDetails", () => new WebGroupByRowSelectorTemplateDetailsDescription());
			context.Register("WebGroupByRowSelectorTemplateDetails", _metadata);
		}
		#endregion
	}
}
