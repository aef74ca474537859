/*
 * Abstract description for geographic series that plot points joined by triangles. It stores the
 * two coordinate member paths, a reference to a separate triangle source, and three member paths
 * that name each triangle's vertices. Each setter saves its value and calls MarkDirty with the
 * property name, which is also the metadata key.
 */
namespace Infragistics.Controls.Description {
    
    
    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public abstract class GeographicXYTriangulatingSeriesDescription : GeographicMapSeriesHostDescription {
        
        private string _longitudeMemberPath;
        
        private string _latitudeMemberPath;
        
        /// <summary>
        /// Backs TrianglesSourceRef, which is a string rather than the triangle data object itself.
        /// </summary>
        private string _trianglesSourceRef;
        
        /// <summary>
        /// The three vertex paths are stored independently; nothing here requires all of them to be
        /// set together.
        /// </summary>
        private string _triangleVertexMemberPath1;
        
        private string _triangleVertexMemberPath2;
        
        private string _triangleVertexMemberPath3;
        
        public override string Type {
            get {
                // The class is abstract, but this name is still the key its metadata registers
                // under, and no constructor is registered for it.
                return "GeographicXYTriangulatingSeries";
            }
        }
        public GeographicXYTriangulatingSeriesDescription() {
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("longitudeMemberPath")]
        public string LongitudeMemberPath {
            get {
                return this._longitudeMemberPath;
            }
            set {
                this._longitudeMemberPath = value;
                this.MarkDirty("LongitudeMemberPath");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("latitudeMemberPath")]
        public string LatitudeMemberPath {
            get {
                return this._latitudeMemberPath;
            }
            set {
                this._latitudeMemberPath = value;
                this.MarkDirty("LatitudeMemberPath");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("trianglesSourceRef")]
        public string TrianglesSourceRef {
            get {
                return this._trianglesSourceRef;
            }
            set {
                this._trianglesSourceRef = value;
                // Changing the reference marks only TrianglesSourceRef dirty; the vertex paths
                // keep their current values.
                this.MarkDirty("TrianglesSourceRef");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("triangleVertexMemberPath1")]
        public string TriangleVertexMemberPath1 {
            get {
                return this._triangleVertexMemberPath1;
            }
            set {
                this._triangleVertexMemberPath1 = value;
                this.MarkDirty("TriangleVertexMemberPath1");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("triangleVertexMemberPath2")]
        public string TriangleVertexMemberPath2 {
            get {
                return this._triangleVertexMemberPath2;
            }
            set {
                this._triangleVertexMemberPath2 = value;
                this.MarkDirty("TriangleVertexMemberPath2");
            }
        }
        
        [System.Runtime.CompilerServices.ClientNameAttribute("triangleVertexMemberPath3")]
        public string TriangleVertexMemberPath3 {
            get {
                return this._triangleVertexMemberPath3;
            }
            set {
                this._triangleVertexMemberPath3 = value;
                this.MarkDirty("TriangleVertexMemberPath3");
            }
        }
    }
}
