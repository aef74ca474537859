/*
 * Adds target type, value range, value and mapping mode fields to the node style description,
 * using the same store-then-MarkDirty setters. It returns TreemapNodeStyleMapping as its type
 * name, which is the name its metadata class registers.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class TreemapNodeStyleMappingDescription : TreemapNodeStyleDescription
    {
        private string _targetType;
        [ClientName("targetType")]
        public string TargetType { get { return this._targetType; } set { this._targetType = value; MarkDirty("TargetType"); } }

        private double _minimumValue;
        [ClientName("minimumValue")]
        public double MinimumValue { get { return this._minimumValue; } set { this._minimumValue = value; MarkDirty("MinimumValue"); } }

        private double _maximumValue;
        [ClientName("maximumValue")]
        public double MaximumValue { get { return this._maximumValue; } set { this._maximumValue = value; MarkDirty("MaximumValue"); } }

        /// <summary>
        /// Unlike the other fields, this one is typed object, and its metadata type is Unknown; any
        /// value, including null, is stored and marked dirty.
        /// </summary>
        private object _value;
        [ClientName("value")]
        public object Value { get { return this._value; } set { this._value = value; MarkDirty("Value"); } }

        private string _mappingMode;
        [ClientName("mappingMode")]
        public string MappingMode { get { return this._mappingMode; } set { this._mappingMode = value; MarkDirty("MappingMode"); } }

        public TreemapNodeStyleMappingDescription()
        {

        }

        public override string Type { get { return "TreemapNodeStyleMapping"; } }
    }
}
