/*
 * Describes a pivot value detail with the same eight properties as the pivot value description:
 * member, display name, aggregator, aggregator array, enabled flag, styles, data type and
 * formatter reference. It is a separate type with its own Type key, "WebPivotValueDetail", and its
 * own by-value alias. Every setter stores the value and marks the C# property name dirty.
 */
using System;
using System.Text.Json;
using Infragistics.Framework.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;



namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebPivotValueDetailDescription : Description
    {
        private string _member;
        private string _displayName;
        /// <summary>
        /// Aggregators are WebPivotAggregatorDescription instances, the same type the pivot value
        /// description uses.
        /// </summary>
        private WebPivotAggregatorDescription _aggregate;
        private WebPivotAggregatorDescription[] _aggregateList;
        private bool _enabled;
        /// <summary>
        /// Object-typed, so any value is stored and marked dirty without checks.
        /// </summary>
        private Object _styles;
        /// <summary>
        /// A plain string with no validation in this class.
        /// </summary>
        private string _dataType;
        private string _formatter;

        /// <summary>
        /// Differs from the pivot value's "WebPivotValue", so this key tells the two types apart
        /// even though their properties match.
        /// </summary>
        public virtual string Type { get { return "WebPivotValueDetail"; } }

        [ClientName("member")]
        public string Member
        {
            get
            {
                return _member;
            }
            set
            {
                _member = value;
                MarkDirty("Member");
            }
        }

        [ClientName("displayName")]
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
                MarkDirty("DisplayName");
            }
        }

        [ClientName("aggregate")]
        public WebPivotAggregatorDescription Aggregate
        {
            get
            {
                return _aggregate;
            }
            set
            {
                _aggregate = value;
                MarkDirty("Aggregate");
            }
        }

        [ClientName("aggregateList")]
        public WebPivotAggregatorDescription[] AggregateList
        {
            get
            {
                return _aggregateList;
            }
            set
            {
                _aggregateList = value;
                MarkDirty("AggregateList");
            }
        }

        [ClientName("enabled")]
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
                MarkDirty("Enabled");
            }
        }

        [ClientName("styles")]
        public Object Styles
        {
            get
            {
                return _styles;
            }
            set
            {
                _styles = value;
                MarkDirty("Styles");
            }
        }

        [ClientName("dataType")]
        public string DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                _dataType = value;
                MarkDirty("DataType");
            }
        }

        /// <summary>
        /// The backing field lacks the "Ref" suffix, while MarkDirty reports "FormatterRef".
        /// </summary>
        [NativeProperty]
        [ClientName("formatterRef")]
        public string FormatterRef { get { return _formatter; } set { _formatter = value; this.MarkDirty("FormatterRef"); } }

        
        /// <summary>
        /// Flags the detail as marshalled by value under the alias PivotValueDetail, distinct from
        /// the pivot value's PivotValue alias.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "PivotValueDetail";


        public WebPivotValueDetailDescription()
        {
        }
    }
}
