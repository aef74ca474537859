/*
 * Describes a funnel data context as an item reference string plus an integer index, and registers
 * that shape under "FunnelDataContext", the value the Type property returns. As in the other
 * description types, each setter stores its value and then calls MarkDirty with the property's
 * name, which is also its key in FillMetadata. Unlike the funnel chart metadata class,
 * EnsureMetadata here registers no other types after MarkSeen.
 */
#pragma warning disable 1634, 1691

namespace Infragistics.Controls.Description
{
    using System;

    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class FunnelDataContextDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "FunnelDataContext";
            }
        }
        
        public FunnelDataContextDescription()
        {
        }
        
        /// <summary>
        /// Stored as a string but tagged DataRef in the metadata, with Item named under both w and
        /// wf.
        /// </summary>
        private string _itemRef;
        
        [System.Runtime.CompilerServices.ClientNameAttribute("itemRef")]
        public string ItemRef
        {
            get
            {
                return _itemRef;
            }
            set
            {
                _itemRef = value;
                MarkDirty("ItemRef");
            }
        }
        
        /// <summary>
        /// Starts at 0 until set, and nothing here rejects a negative value.
        /// </summary>
        private int _index;
        
        [System.Runtime.CompilerServices.ClientNameAttribute("index")]
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
                MarkDirty("Index");
            }
        }
    }

    public class FunnelDataContextDescriptionMetadata
    {
        /// <summary>
        /// Registers metadata for the <see cref="FunnelDataContextDescription"/> type with the specified <see cref="TypeDescriptionContext"/>.
        /// </summary>
        /// <param name="context">The registration context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FunnelDataContext", () => { return new FunnelDataContextDescription(); });
            context.Register("FunnelDataContext", _metadata);
        }

        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// With no dependent types to register, only MarkSeen follows the guard, and a context that
        /// already has the dictionary skips even that.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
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
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["Index"] = "Number:int";
        }
    }
}
