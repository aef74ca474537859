/*
 * Describes the detail payload of a grid keydown event, extending the base event-args detail
 * description with four client properties: targetType, target, event and cancel. Each setter
 * stores the value and then calls MarkDirty with the property name, so every assignment is
 * recorded whether or not the value changed. The matching metadata types targetType as a string
 * limited to six names and gives target and event no known type.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents the description class for "WebGridKeydownEventArgsDetail".
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebGridKeydownEventArgsDetailDescription : WebBaseEventArgsDetailDescription
    {
        /// <summary>
        /// Overrides the base type name; the metadata holder registers its constructor and map
        /// under this same string.
        /// </summary>
        public override string Type => "WebGridKeydownEventArgsDetail";

        /// <summary>
        /// A plain string here; the metadata lists DataCell, SummaryCell, GroupRow,
        /// HierarchicalRow, HeaderCell and MasterDetailRow as its names.
        /// </summary>
        private string _targetType;
        [ClientName("targetType")]
        public string TargetType
        {
            get
            {
                return _targetType;
            }

            set
            {
                _targetType = value;
                MarkDirty("TargetType");
            }
        }

        /// <summary>
        /// Typed as object, matching the Unknown kind given for Target in the metadata.
        /// </summary>
        private object _target;
        [ClientName("target")]
        public object Target
        {
            get
            {
                return _target;
            }

            set
            {
                _target = value;
                MarkDirty("Target");
            }
        }

        private object _event;
        [ClientName("event")]
        public object Event
        {
            get
            {
                return _event;
            }

            set
            {
                _event = value;
                MarkDirty("Event");
            }
        }

        /// <summary>
        /// Defaults to false; like the other properties, setting it calls MarkDirty with "Cancel".
        /// </summary>
        private bool _cancel;
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }

            set
            {
                _cancel = value;
                MarkDirty("Cancel");
            }
        }

        /// <summary>
        /// The alias GridKeydownEventArgsDetail equals the __qualifiedNameTS value in the matching
        /// metadata.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "GridKeydownEventArgsDetail";
    }
}
