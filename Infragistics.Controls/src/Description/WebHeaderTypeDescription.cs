/*
 * Describes a grid column header: its column, its density, its sort and selection flags, whether
 * it has a title, and its sort direction. It also registers that description for a
 * TypeDescriptionContext. Each property setter stores the value and passes the property's C# name
 * to MarkDirty. The metadata class fills a static dictionary once. When a context first sees it,
 * the class also registers column metadata. Register adds a factory and the dictionary under
 * "WebHeaderType". Density and SortDirection are plain strings in C#, while their metadata entries
 * name enumerated types and list the allowed names.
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
    /// Describes th column header.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebHeaderTypeDescription : Description
    {
        /// <summary>
        /// Null until assigned. This field is the reason column metadata is registered with this
        /// type.
        /// </summary>
        WebColumnDescription _column;
        
        #region Column

        /// <summary>
        /// Gets the <see cref="WebColumn"/> that the header belongs to.
        /// </summary>
        [ClientName("column")]
        public Infragistics.Controls.Description.WebColumnDescription Column
        {
            get
            {
                return this._column;
            }
            set
            {
                this._column = value;
                this.MarkDirty("Column");
            }
        }
        #endregion
        /// <summary>
        /// Stored as a raw string. The setter accepts any value, including null or a name outside
        /// the three listed in the metadata.
        /// </summary>
        string _density;
        
        #region Density

        /// <summary>
        /// Gets the density of the header cell.
        /// </summary>
        [ClientName("density")]
        public string Density
        {
            get
            {
                return _density;
            }
            set
            {
                _density = value;
                this.MarkDirty("Density");
            }
        }
        #endregion
        /// <summary>
        /// Kept separately from SortDirection. Nothing here keeps the two consistent. For example,
        /// Sorted can be false while SortDirection is "Asc".
        /// </summary>
        bool _sorted;
        
        #region Sorted

        /// <summary>
        /// Gets a value indicating whether the column of this header is sorted.
        /// </summary>
        [ClientName("sorted")]
        public bool Sorted
        {
            get
            {
                return _sorted;
            }
            set
            {
                _sorted = value;
                this.MarkDirty("Sorted");
            }
        }
        #endregion
        /// <summary>
        /// False by default, as are Selected and Title.
        /// </summary>
        bool _selectable;
        
        #region Selectable

        /// <summary>
        /// Gets a value indicating whether the selectors are available.
        /// </summary>
        [ClientName("selectable")]
        public bool Selectable
        {
            get
            {
                return _selectable;
            }
            set
            {
                _selectable = value;
                this.MarkDirty("Selectable");
            }
        }
        #endregion
        /// <summary>
        /// Independent of Selectable. Setting Selected to true does not check or change Selectable.
        /// </summary>
        bool _selected;
        
        #region Selected

        /// <summary>
        /// Gets a value indicating whether the column is selected.
        /// </summary>
        [ClientName("selected")]
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                this.MarkDirty("Selected");
            }
        }
        #endregion
        /// <summary>
        /// A boolean flag, not the title text. The "Title" metadata entry is "Boolean".
        /// </summary>
        bool _title;
        
        #region Title

        /// <summary>
        /// Gets a value indicating whether the show has a title.
        /// </summary>
        [ClientName("title")]
        public bool Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                this.MarkDirty("Title");
            }
        }
        #endregion
        /// <summary>
        /// Also a raw string. For example, assigning "Desc" stores "Desc" as is and reports
        /// "SortDirection" to MarkDirty, with no check against "None;Asc;Desc".
        /// </summary>
        string _sortDirection;
        
        #region SortDirection

        /// <summary>
        /// Gets the sorting direction for this header.
        /// </summary>
        [ClientName("sortDirection")]
        public string SortDirection
        {
            get
            {
                return _sortDirection;
            }
            set
            {
                _sortDirection = value;
                this.MarkDirty("SortDirection");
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
                // The same string as the key Register uses below.
                return "WebHeaderType";
            }
        }
        #endregion
    }

    /// <summary>
    /// A class containing metadata for the <see cref="Infragistics.Controls.Description.WebHeaderTypeDescription" /> component.
    /// </summary>
    public class WebHeaderTypeDescriptionMetadata
    {
		#region _metadata
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Builds the static dictionary on the first call. Each context then gets a one-time
		/// dependent registration.
		/// </summary>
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

            // Registers the column type that the "Column" entry refers to.
            WebColumnDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata) {
			metadata["__qualifiedNameTS"] = "String:HeaderType";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Column"] = "ExportedType:WebColumn";
			// The C# property is a string, but the metadata names an exported DisplayDensity type.
			// The two "Density@" entries below add to this entry.
			metadata["Density"] = "ExportedType:string:DisplayDensity";
			metadata["Density@stringUnion"] = "WebComponents;React";
			// A semicolon-separated list of three names, in the same format as
			// "SortDirection@names" below.
			metadata["Density@names"] = "Comfortable;Cosy;Compact";
			metadata["Sorted"] = "Boolean";
			metadata["Selectable"] = "Boolean";
			metadata["Selected"] = "Boolean";
			metadata["Title"] = "Boolean";
			// Like Density, this is a string property that is described as an exported enumerated
			// type.
			metadata["SortDirection"] = "ExportedType:string:SortingDirection";
			metadata["SortDirection@names"] = "None;Asc;Desc";
		}

		/// <summary>
		/// EnsureMetadata fills _metadata before context.Register receives it. Calling Register
		/// again repeats the factory and metadata registration for the same key.
		/// </summary>
		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebHeaderType", () => new WebHeaderTypeDescription());
			context.Register("WebHeaderType", _metadata);
		}
		#endregion
	}
}
