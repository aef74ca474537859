/*
 * Holds the values of a treemap node pointer event as a Description registered under the name
 * TreemapNodePointerEventArgs. Every setter stores its value and then calls MarkDirty with the
 * property's own name, even when the new value equals the old one. Those names match the keys in
 * TreemapNodePointerEventArgsDescriptionMetadata, and ClientName gives each property's camel-case
 * client name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class TreemapNodePointerEventArgsDescription : Description
    {
        private double _value;
        [ClientName("value")]
        public double Value { get { return this._value; } set { this._value = value; MarkDirty("Value"); } }

        private double _sum;
        [ClientName("sum")]
        public double Sum { get { return this._sum; } set { this._sum = value; MarkDirty("Sum"); } }

        /// <summary>
        /// The item references are held as strings here, while the metadata types these keys as
        /// DataRef.
        /// </summary>
        private string _customValueRef;
        [ClientName("customValueRef")]
        public string CustomValueRef { get { return this._customValueRef; } set { this._customValueRef = value; MarkDirty("CustomValueRef"); } }

        private string _itemRef;
        [ClientName("itemRef")]
        public string ItemRef { get { return this._itemRef; } set { this._itemRef = value; MarkDirty("ItemRef"); } }

        private string _parentItemRef;
        [ClientName("parentItemRef")]
        public string ParentItemRef { get { return this._parentItemRef; } set { this._parentItemRef = value; MarkDirty("ParentItemRef"); } }

        /// <summary>
        /// Starts null until it is set; the metadata types this key as Point.
        /// </summary>
        private PointDescription _position;
        [ClientName("position")]
        public PointDescription Position { get { return this._position; } set { this._position = value; MarkDirty("Position"); } }

        private bool _isRightButton;
        [ClientName("isRightButton")]
        public bool IsRightButton { get { return this._isRightButton; } set { this._isRightButton = value; MarkDirty("IsRightButton"); } }

        private bool _isHandled;
        [ClientName("isHandled")]
        public bool IsHandled { get { return this._isHandled; } set { this._isHandled = value; MarkDirty("IsHandled"); } }

        private bool _isOverHeader;
        [ClientName("isOverHeader")]
        public bool IsOverHeader { get { return this._isOverHeader; } set { this._isOverHeader = value; MarkDirty("IsOverHeader"); } }

        private string _label;
        [ClientName("label")]
        public string Label { get { return this._label; } set { this._label = value; MarkDirty("Label"); } }

        private double _parentValue;
        [ClientName("parentValue")]
        public double ParentValue { get { return this._parentValue; } set { this._parentValue = value; MarkDirty("ParentValue"); } }

        private string _parentLabel;
        [ClientName("parentLabel")]
        public string ParentLabel { get { return this._parentLabel; } set { this._parentLabel = value; MarkDirty("ParentLabel"); } }

        private double _parentSum;
        [ClientName("parentSum")]
        public double ParentSum { get { return this._parentSum; } set { this._parentSum = value; MarkDirty("ParentSum"); } }

        /// <summary>
        /// Leaves every field at its default value: zero, false or null.
        /// </summary>
        public TreemapNodePointerEventArgsDescription()
        {

        }

        /// <summary>
        /// Virtual; the string equals the name that TreemapNodePointerEventArgsDescriptionMetadata
        /// passes to both RegisterDescriptionConstructor and context.Register.
        /// </summary>
        public virtual string Type { get { return "TreemapNodePointerEventArgs"; } }
    }
}
