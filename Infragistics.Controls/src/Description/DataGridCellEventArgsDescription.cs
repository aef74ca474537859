/*
 * Describes the arguments of a data grid cell event and registers their metadata. The arguments
 * are the cell info, the grid, the mouse button and a double-click flag. Each property setter
 * stores its value and calls MarkDirty with a literal name equal to the metadata key. The metadata
 * class fills its dictionary once per process. The first time a context sees that dictionary, it
 * also registers the cell info and grid description metadata, and then the event-args constructor
 * and dictionary are registered under "DataGridCellEventArgs".
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes a DataGridCellEventArgs instance
    /// </summary>
    [DontObfuscate]
    [DontHide]



    public class DataGridCellEventArgsDescription : Description
    {
        #region Fields

        private CellInfoDescription? _cellInfo;

        private DataGridDescription? _grid;

        private string? _button;

        /// <summary>
        /// Defaults to false until it is set through IsDoubleClick.
        /// </summary>
        private bool _isDoubleClick;

        #endregion
        #region Properties

        public virtual String Type => "DataGridCellEventArgs";

        #endregion
        #region Description Properties
        /// <summary>
        /// Gets or sets the cellInfo value.
        /// </summary>
        [ClientName("cellInfo")]        
        public CellInfoDescription? CellInfo
        {
            get
            {
                return this._cellInfo;
            }
            set
            {
                this._cellInfo = value;
                // A literal name is used here rather than nameof, so renaming the property means
                // changing this string and the metadata key together.
                this.MarkDirty("CellInfo");
            }
        }

        /// <summary>
        /// Gets or sets the grid value.
        /// </summary>
        [ClientName("grid")]        
        public DataGridDescription? Grid
        {
            get
            {
                return this._grid;
            }
            set
            {
                this._grid = value;
                this.MarkDirty("Grid");
            }
        }

        [ClientName("button")]        
        public string? Button
        {
            get
            {
                return this._button;
            }
            set
            {
                this._button = value;
                this.MarkDirty("Button");
            }
        }

        [ClientName("isDoubleClick")]        
        public bool IsDoubleClick
        {
            get
            {
                return this._isDoubleClick;
            }
            set
            {
                this._isDoubleClick = value;
                this.MarkDirty("IsDoubleClick");
            }
        }

        #endregion
    }

    public class DataGridCellEventArgsDescriptionMetadata
    {
    private static Dictionary<string, string>? _metadata;
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata is null)
        {
            _metadata = new();
            FillMetadata(_metadata);
        }

        if (context.HasMetadata(_metadata))
        {
            return;
        }

        // The dictionary is marked in the context before the cell info and grid metadata are
        // registered, so this type's mark is already in place while those nested registrations
        // run.
        context.MarkSeen(_metadata);

        // other metadata
        CellInfoDescriptionMetadata.Register(context);
        DataGridDescriptionMetadata.Register(context);
    }

    

    internal static void FillMetadata(Dictionary<string, string> metadata)
    {
        metadata["CellInfo"] = "ExportedType:CellModel";
        metadata["Grid"] = "ExportedType:DataGrid";
        // Button is held as a string but typed as MouseButton in the metadata. The "@names" entry
        // lists the names it can take, separated by semicolons.
        metadata["Button"] = "ExportedType:string:MouseButton";
        metadata["Button@names"] = "Left;Middle;Right;Unkown";
        metadata["IsDoubleClick"] = "Boolean";
    }

    public static void Register(TypeDescriptionContext context)
    {
        // Ensure all metadata present
        EnsureMetadata(context);

        // instantiator
        context.RegisterDescriptionConstructor("DataGridCellEventArgs", delegate() {
            return new DataGridCellEventArgsDescription();
        });

        // metadata
        context.Register("DataGridCellEventArgs", _metadata!);

    }

    }

}
