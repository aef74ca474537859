using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class WebPositionSettingsDescription : Description
    {
        public virtual string Type { get { return "WebPositionSettings"; } }

        public WebPositionSettingsDescription()
        {
        }

        private object _target;
        /// <exclude/>
        [ClientName("target")]
        public object Target
        {
            get { return _target; }
            set { _target = value; MarkDirty("Target"); }
        }
        private string _horizontalDirection;
        /// <exclude/>
        [ClientName("horizontalDirection")]
        public string HorizontalDirection
        {
            get { return _horizontalDirection; }
            set { _horizontalDirection = value; MarkDirty("HorizontalDirection"); }
        }
        private string _verticalDirection;
        /// <exclude/>
        [ClientName("verticalDirection")]
        public string VerticalDirection
        {
            get { return _verticalDirection; }
            set { _verticalDirection = value; MarkDirty("VerticalDirection"); }
        }
        private string _horizontalStartPoint;
        /// <exclude/>
        [ClientName("horizontalStartPoint")]
        public string HorizontalStartPoint
        {
            get { return _horizontalStartPoint; }
            set { _horizontalStartPoint = value; MarkDirty("HorizontalStartPoint"); }
        }
        private string _verticalStartPoint;
        /// <exclude/>
        [ClientName("verticalStartPoint")]
        public string VerticalStartPoint
        {
            get { return _verticalStartPoint; }
            set { _verticalStartPoint = value; MarkDirty("VerticalStartPoint"); }
        }
        private WebSizeDescription _minSize;
        /// <exclude/>
        [ClientName("minSize")]
        public WebSizeDescription MinSize
        {
            get { return _minSize; }
            set { _minSize = value; MarkDirty("MinSize"); }
        }
    }
} // namespace Infragistics.Controls.Description
