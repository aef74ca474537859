/*
 * Describes OpenStreetMapImagery imagery that has one setting of its own, a tile path string.
 */
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscate]
    public partial class OpenStreetMapImageryDescription : GeographicMapImageryDescription
    {
        private string _tilePath;
        public override string Type {
            get {
                return "OpenStreetMapImagery";
            }
        }
        
        [ClientName("tilePath")]
        public string TilePath {
            get
            {
                return this._tilePath;
            }
            set
            {
                // The setter stores the value first, then passes the name that matches the
                // TilePath metadata key; there is no equality check, so assigning the same value
                // marks it too.
                this._tilePath = value;
                MarkDirty("TilePath");
            }
        }
    }
}
