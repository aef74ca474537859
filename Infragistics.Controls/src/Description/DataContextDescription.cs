/*
 * Describes a data context with item, label and legend references, brushes and a thickness, each
 * surfaced to the client under a camel-case name. Each setter assigns the value and then calls
 * MarkDirty with the C# property name, without checking whether the value changed. The static flag
 * and alias at the end pair with the "__marshalByValue" Boolean entry that
 * DataContextDescriptionMetadata adds.
 */
using System;
using System.Windows;
using Infragistics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description{
    [DontHide]
    [DontObfuscate]
    public class DataContextDescription: Description
    {
        /// <summary>
        /// Matches both the key "DataContext" used by the metadata class for registration and the
        /// value of __marshalByValueAlias.
        /// </summary>
        public virtual string Type{get { return "DataContext";}}
        public DataContextDescription()
        {
        }

        string _itemRef;
        [ClientName("itemRef")]
        public string ItemRef
        {
            get { return _itemRef; }
            set
            {
                _itemRef = value;
                MarkDirty("ItemRef");
            }
        }
        /// <summary>
        /// Stored as a string, although the metadata types this property, Outline and ItemBrush as
        /// Brush.
        /// </summary>
        string _actualItemBrush;
        [ClientName("actualItemBrush")]
        public string ActualItemBrush
        {
            get { return _actualItemBrush; }
            set
            {
                _actualItemBrush = value;
                MarkDirty("ActualItemBrush");
            }
        }
        string _outline;
        [ClientName("outline")]
        public string Outline
        {
            get { return _outline; }
            set
            {
                _outline = value;
                MarkDirty("Outline");
            }
        }
        string _itemLabelRef;
        [ClientName("itemLabelRef")]
        public string ItemLabelRef
        {
            get { return _itemLabelRef; }
            set
            {
                _itemLabelRef = value;
                MarkDirty("ItemLabelRef");
            }
        }
        string _itemBrush;
        [ClientName("itemBrush")]
        public string ItemBrush
        {
            get { return _itemBrush; }
            set
            {
                _itemBrush = value;
                MarkDirty("ItemBrush");
            }
        }
        /// <summary>
        /// Stays 0 until set, and an unset value is never marked dirty.
        /// </summary>
        double _thickness;
        [ClientName("thickness")]
        public double Thickness
        {
            get { return _thickness; }
            set
            {
                _thickness = value;
                MarkDirty("Thickness");
            }
        }
        string _legendLabelRef;
        [ClientName("legendLabelRef")]
        public string LegendLabelRef
        {
            get { return _legendLabelRef; }
            set
            {
                _legendLabelRef = value;
                MarkDirty("LegendLabelRef");
            }
        }
        /// <summary>
        /// Static, so one value is shared by all instances instead of one per description.
        /// </summary>
        [DontObfuscate]
        static  bool  __marshalByValue = true;
        [DontObfuscate]
        static string __marshalByValueAlias = "DataContext";
    }
}
