/*
 * Description object for the row drag ghost context, with three settable properties: implicit
 * data, row data and the owning grid. Each setter stores the value, then calls MarkDirty with the
 * C# property name, which matches the metadata key. ClientName supplies the camel-case name
 * instead.
 */
using Infragistics.Controls.Description;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridRowDragGhostContextDescription : Description
    {
        /// <summary>
        /// Returns the name this type is registered under; derived descriptions can override it.
        /// </summary>
        public virtual string Type => "WebGridRowDragGhostContext";
        
        #region Properties
        
        [ClientName("implicit")]
        public object Implicit
        {
            get
            {
                return this._implicit;
            }
  
            set
            {
                this._implicit = value;
                // Marks the C# name "Implicit" dirty, not the client name "implicit". Setting an
                // unchanged value still marks the property dirty.
                MarkDirty("Implicit");
            }
        }
        [ClientName("data")]
        public object Data
        {
            get
            {
                return this._data;
            }
  
            set
            {
                this._data = value;
                MarkDirty("Data");
            }
        }
        /// <summary>
        /// Holds another description object; the metadata builder registers that description type
        /// as a dependency.
        /// </summary>
        [ClientName("grid")]
        public WebGridBaseDirectiveDescription Grid
        {
            get
            {
                return this._grid;
            }
  
            set
            {
                this._grid = value;
                MarkDirty("Grid");
            }
        }
        #endregion //Properties
        
        /// <summary>
        /// Static, so it applies to the type and not to each instance. The matching
        /// "__marshalByValue" entry is written separately by the metadata builder.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias equals the "__qualifiedNameTS" payload in the metadata, which is the type name
        /// without its "Web" prefix.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridRowDragGhostContext";
        
        #region Fields
        private object _implicit;
        private object _data;
        private WebGridBaseDirectiveDescription _grid;
        #endregion //Fields
    }
}
