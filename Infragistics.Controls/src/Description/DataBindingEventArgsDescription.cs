/*
 * Describes data-binding event arguments as two string references, one for the resolved value and
 * one for the row object. It registers that shape under "DataBindingEventArgs". The metadata has
 * no base entries, and Register is the only entry point in this file.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataBindingEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "DataBindingEventArgs";
            }
        }
		

        /// <summary>
        /// Holds a reference string, not the value itself. Its metadata entry is DataRef, with
        /// ResolvedValue in both the w and wf slots.
        /// </summary>
        string _resolvedValueRef;

        [System.Runtime.CompilerServices.ClientName("resolvedValueRef")]
        public string ResolvedValueRef
        {
            get { return _resolvedValueRef; }
            set 
            {   
                _resolvedValueRef = value;
                MarkDirty("ResolvedValueRef");
            }
        }
		

        /// <summary>
        /// Same pattern as ResolvedValueRef: the string is stored as given, null included, and
        /// MarkDirty receives "RowObjectRef", matching its metadata key.
        /// </summary>
        string _rowObjectRef;

        [System.Runtime.CompilerServices.ClientName("rowObjectRef")]
        public string RowObjectRef
        {
            get { return _rowObjectRef; }
            set 
            {   
                _rowObjectRef = value;
                MarkDirty("RowObjectRef");
            }
        }

    }

    public class DataBindingEventArgsDescriptionMetadata
    {
    	static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Both entries use one form: the w and wf names in parentheses, then DataRef, with no
            // trailing type part such as the ::object on the crosshair's TargetSeriesRef.
            metadata["ResolvedValueRef"] = ("(w:ResolvedValue,wf:ResolvedValue)DataRef");
            metadata["RowObjectRef"] = ("(w:RowObject,wf:RowObject)DataRef");		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataBindingEventArgs",
                 () => { return new DataBindingEventArgsDescription(); });
            context.Register("DataBindingEventArgs", _metadata);
        }
    }

    
}
