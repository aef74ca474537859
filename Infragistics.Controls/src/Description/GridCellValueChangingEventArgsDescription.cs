/*
 * Describes a cell-value-changing event as plain settable fields: edit id, cell info, column, item
 * reference, and old and new values. Its metadata class builds a type map once. On a context's
 * first visit it also registers the CellInfo and DataGridColumn description metadata, matching the
 * C# types of two of the properties. Each setter stores its value and then reports the property
 * name through MarkDirty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Grids;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
	/// <exclude />
    public class GridCellValueChangingEventArgsDescription : Description
    {
        /// <summary>
        /// Virtual here. It returns the same name that the metadata class registers the constructor
        /// and map under, so the two strings must change together.
        /// </summary>
        public virtual string Type
        {
            get { return "GridCellValueChangingEventArgs"; }
        }


        public GridCellValueChangingEventArgsDescription() {}

        /// <summary>
        /// Defaults to 0 until set. The metadata types it as Number:int.
        /// </summary>
        int _editID;
        /// <exclude />
        [ClientName("editID")]
        public int EditID
        {
            get
            {
                return this._editID;
            }
            set
            {
                this._editID = value;
                // MarkDirty receives the PascalCase property name, not the camelCase client name.
                // It is called on every set, even when the value is unchanged.
                this.MarkDirty("EditID");
            }
        }
        
        CellInfoDescription _cellInfo;
        /// <exclude />
        [ClientName("cellInfo")]
        public CellInfoDescription CellInfo
        {
            get
            {
                return this._cellInfo;
            }
            set
            {
                this._cellInfo = value;
                this.MarkDirty("CellInfo");
            }
        }
        
        DataGridColumnDescription _column;
        /// <exclude />
        [ClientName("column")]
        public DataGridColumnDescription Column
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
        
        /// <summary>
        /// Held as a string rather than an object. Its metadata entry describes it as a DataRef.
        /// </summary>
        string _itemRef;
        /// <exclude />
        [ClientName("itemRef")]
        public string ItemRef
        {
            get
            {
                return this._itemRef;
            }
            set
            {
                this._itemRef = value;
                this.MarkDirty("ItemRef");
            }
        }
        
        /// <summary>
        /// Typed object and listed as Unknown in the metadata, so any value, including null, is
        /// stored as given.
        /// </summary>
        object _oldValue;
        /// <exclude />
        [ClientName("oldValue")]
        public object OldValue
        {
            get
            {
                return this._oldValue;
            }
            set
            {
                this._oldValue = value;
                this.MarkDirty("OldValue");
            }
        }
        
        /// <summary>
        /// NewValue follows the same rule as OldValue. Both are stored independently, and nothing
        /// compares them.
        /// </summary>
        object _newValue;
        /// <exclude />
        [ClientName("newValue")]
        public object NewValue
        {
            get
            {
                return this._newValue;
            }
            set
            {
                this._newValue = value;
                this.MarkDirty("NewValue");
            }
        }
        
    }
	/// <exclude />
    public class GridCellValueChangingEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Built lazily by EnsureMetadata and then shared across all contexts.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                GridCellValueChangingEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }
            // Returning here also skips the two nested registrations below for a context that
            // already has this map.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // MarkSeen runs before these nested Register calls. A re-entrant call for the same
            // context therefore meets an already-marked map at the check above instead of
            // repeating this work.
            CellInfoDescriptionMetadata.Register(context);
            DataGridColumnDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["EditID"] = "Number:int";
            metadata["CellInfo"] = "ExportedType:CellModel";
            metadata["Column"] = "ExportedType:DataGridColumn";
            // The ItemRef type string carries a parenthesised prefix ahead of DataRef. It is
            // stored verbatim like every other entry.
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["OldValue"] = "Unknown";
            metadata["NewValue"] = "Unknown";
        }

        public static void Register(TypeDescriptionContext context)
        {
            GridCellValueChangingEventArgsDescriptionMetadata.EnsureMetadata(context);
            // The lambda creates a new description on each invocation, so no instance is shared
            // between uses.
            context.RegisterDescriptionConstructor("GridCellValueChangingEventArgs", () => new GridCellValueChangingEventArgsDescription());
            context.Register("GridCellValueChangingEventArgs", GridCellValueChangingEventArgsDescriptionMetadata._metadata);
        }
    }
}
