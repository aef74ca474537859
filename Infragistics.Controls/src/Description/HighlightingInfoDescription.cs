/*
 * Describes one highlighting entry. It holds a start and end index, a state name, a double
 * progress value, three flags and a context reference. Its type map, with the state's allowed
 * names, is registered under "HighlightingInfo". Register builds the map once per process, marks
 * it seen on the context unless the context already holds it, then registers a factory and the
 * map. Every setter stores the value and passes its property name to MarkDirty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls;
using Infragistics.Controls.Primitives;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Internal;
using Infragistics.Windows.Internal;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class HighlightingInfoDescription : Description
    {
        public virtual string Type { get { return "HighlightingInfo"; } }

        public HighlightingInfoDescription() { }

        /// <summary>
        /// StartIndex and EndIndex are set independently with no ordering or range check, so a
        /// start after the end is stored as given.
        /// </summary>
        private int _startIndex;
        [System.Runtime.CompilerServices.ClientNameAttribute("startIndex")]
        public int StartIndex { get { return _startIndex; } set { _startIndex = value; MarkDirty("StartIndex"); } }

        private int _endIndex;
        [System.Runtime.CompilerServices.ClientNameAttribute("endIndex")]
        public int EndIndex { get { return _endIndex; } set { _endIndex = value; MarkDirty("EndIndex"); } }

        /// <summary>
        /// Accepts any string; the metadata lists Outward, Inward and Static as the names for this
        /// state.
        /// </summary>
        private string _state;
        [System.Runtime.CompilerServices.ClientNameAttribute("state")]
        public string State { get { return _state; } set { _state = value; MarkDirty("State"); } }

        /// <summary>
        /// Any double is stored; no clamping is done here, and the value is 0 until set.
        /// </summary>
        private double _progress;
        [System.Runtime.CompilerServices.ClientNameAttribute("progress")]
        public double Progress { get { return _progress; } set { _progress = value; MarkDirty("Progress"); } }

        /// <summary>
        /// The three flags start false and are independent; setting one doesn't change the others.
        /// </summary>
        private bool _isMarker;
        [System.Runtime.CompilerServices.ClientNameAttribute("isMarker")]
        public bool IsMarker { get { return _isMarker; } set { _isMarker = value; MarkDirty("IsMarker"); } }
        
        private bool _isFullRange;
        [System.Runtime.CompilerServices.ClientNameAttribute("isFullRange")]
        public bool IsFullRange { get { return _isFullRange; } set { _isFullRange = value; MarkDirty("IsFullRange"); } }

        private bool _isExclusive;
        [System.Runtime.CompilerServices.ClientNameAttribute("isExclusive")]
        public bool IsExclusive { get { return _isExclusive; } set { _isExclusive = value; MarkDirty("IsExclusive"); } }

        /// <summary>
        /// A string described in the metadata as a DataRef.
        /// </summary>
        private string _contextRef;
        [System.Runtime.CompilerServices.ClientNameAttribute("contextRef")]
        public string ContextRef { get { return _contextRef; } set { _contextRef = value; MarkDirty("ContextRef"); } }
    }

    public class HighlightingInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["StartIndex"] = "Number:int";
            metadata["EndIndex"] = "Number:int";
            // Exported as a string-backed type; the "@names" key on the next line gives its
            // semicolon-separated values.
            metadata["State"] = "ExportedType:string:HighlightingState";
            metadata["State@names"] = "Outward;Inward;Static";
            metadata["Progress"] = "Number:double";
            metadata["IsMarker"] = "Boolean";
            metadata["IsFullRange"] = "Boolean";
            metadata["IsExclusive"] = "Boolean";
            metadata["ContextRef"] = "(w:Context,wf:Context)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory builds an empty description; callers set each property afterwards, and
            // each set marks that name dirty.
            context.RegisterDescriptionConstructor("HighlightingInfo", () => new HighlightingInfoDescription());
            context.Register("HighlightingInfo", _metadata);
        }
    }
}
