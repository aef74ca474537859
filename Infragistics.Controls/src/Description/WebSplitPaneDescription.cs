/*
 * Describes a split pane in a dock manager layout as a set of settable properties, each kept in a
 * private field. Every setter stores the value and then passes the C# property name, not the
 * lower-case ClientName, to MarkDirty, and those names match the keys in
 * WebSplitPaneDescriptionMetadata. The class derives from WebDockManagerPaneDescription and
 * overrides its Type to return WebSplitPane, the name its metadata class uses when registering the
 * constructor.
 */
using Infragistics;
using Infragistics.Description;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebSplitPaneDescription : WebDockManagerPaneDescription
    {
        private string _id;
        private string _paneType;
        private string _orientation;
        /// <summary>
        /// Child panes are typed as WebDockManagerPaneDescription, and since this class derives
        /// from that type, a split pane can hold other split panes.
        /// </summary>
        private WebDockManagerPaneDescription[] _panes;
        /// <summary>
        /// Numeric and boolean fields start at 0 and false, and strings at null, until a setter
        /// runs, so an unset description reads as Size 0.
        /// </summary>
        private double _size;
        private WebDockManagerPointDescription _floatingLocation;
        private double _floatingWidth;
        private double _floatingHeight;
        private bool _floatingResizable;
        private bool _allowEmpty;
        private bool _isMaximized;
        [ClientName("id")]
        public string Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
                this.MarkDirty("Id");
            }
        }
        [ClientName("paneType")]
        public string PaneType
        {
            get
            {
                return this._paneType;
            }
            set
            {
                this._paneType = value;
                this.MarkDirty("PaneType");
            }
        }
        [ClientName("orientation")]
        public string Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                this._orientation = value;
                this.MarkDirty("Orientation");
            }
        }
        [ClientName("panes")]
        public WebDockManagerPaneDescription[] Panes
        {
            get
            {
                return this._panes;
            }
            set
            {
                // Only the array reference is stored; changing an element of the same array
                // afterwards does not go through this setter and so does not call MarkDirty.
                this._panes = value;
                this.MarkDirty("Panes");
            }
        }
        [ClientName("size")]
        public double Size
        {
            get
            {
                return this._size;
            }
            set
            {
                // No range check is made: negative, zero or NaN sizes are stored and marked dirty
                // as given.
                this._size = value;
                this.MarkDirty("Size");
            }
        }
        [ClientName("floatingLocation")]
        public WebDockManagerPointDescription FloatingLocation
        {
            get
            {
                return this._floatingLocation;
            }
            set
            {
                // Stores the reference to the point description, so later changes made directly on
                // that point object are not recorded by this setter.
                this._floatingLocation = value;
                this.MarkDirty("FloatingLocation");
            }
        }
        [ClientName("floatingWidth")]
        public double FloatingWidth
        {
            get
            {
                return this._floatingWidth;
            }
            set
            {
                this._floatingWidth = value;
                this.MarkDirty("FloatingWidth");
            }
        }
        [ClientName("floatingHeight")]
        public double FloatingHeight
        {
            get
            {
                return this._floatingHeight;
            }
            set
            {
                this._floatingHeight = value;
                this.MarkDirty("FloatingHeight");
            }
        }
        [ClientName("floatingResizable")]
        public bool FloatingResizable
        {
            get
            {
                return this._floatingResizable;
            }
            set
            {
                this._floatingResizable = value;
                this.MarkDirty("FloatingResizable");
            }
        }
        [ClientName("allowEmpty")]
        public bool AllowEmpty
        {
            get
            {
                return this._allowEmpty;
            }
            set
            {
                this._allowEmpty = value;
                this.MarkDirty("AllowEmpty");
            }
        }
        [ClientName("isMaximized")]
        public bool IsMaximized
        {
            get
            {
                return this._isMaximized;
            }
            set
            {
                this._isMaximized = value;
                this.MarkDirty("IsMaximized");
            }
        }
        /// <summary>
        /// The string equals the name WebSplitPaneDescriptionMetadata passes to
        /// RegisterDescriptionConstructor and context.Register.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebSplitPane";
            }
        }
        public WebSplitPaneDescription()
        {
        }
        [DontObfuscateAttribute]
        static bool __marshalByValue = true;
        [DontObfuscateAttribute]
        static String __marshalByValueAlias = "SplitPane";
    }
}
