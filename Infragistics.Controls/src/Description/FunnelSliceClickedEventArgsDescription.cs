/*
 * Describes the arguments of a funnel slice click: the slice index, its bounding rectangle and a
 * reference to its data item. Registration follows the same pattern as the other description
 * types. A static tag dictionary is filled on first use, the context is marked, and then a
 * constructor and the dictionary are registered under "FunnelSliceClickedEventArgs".
 * FunnelChartDescriptionMetadata calls this Register from its own EnsureMetadata.
 */
#pragma warning disable 1634, 1691

namespace Infragistics.Controls.Description
{
    using System;

    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class FunnelSliceClickedEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "FunnelSliceClickedEventArgs";
            }
        }
        
        public FunnelSliceClickedEventArgsDescription()
        {
        }
        
        /// <summary>
        /// Starts at 0 until set. The setter does not check it against any data set size.
        /// </summary>
        private int _index;
        
        /// <summary>
        /// Gets the index (in the funnel data set) of the slice that was clicked
        /// </summary>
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
        
        /// <summary>
        /// Holds a RectDescription object reference tagged Rect. Changes made inside that object
        /// after assignment do not go through this setter's MarkDirty call.
        /// </summary>
        private RectDescription _bounds;
        
        /// <summary>
        /// Gets the screen coordinates of the slice's bounding box
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("bounds")]
        public RectDescription Bounds
        {
            get
            {
                return _bounds;
            }
            set
            {
                _bounds = value;
                MarkDirty("Bounds");
            }
        }
        
        /// <summary>
        /// Stored as a string but tagged DataRef, with Item named under both w and wf.
        /// </summary>
        private string _itemRef;
        
        /// <summary>
        /// Gets the item in the data source which was clicked
        /// </summary>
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
    }

    public class FunnelSliceClickedEventArgsDescriptionMetadata
    {
        /// <summary>
        /// Registers metadata for the <see cref="FunnelSliceClickedEventArgsDescription"/> type with the specified <see cref="TypeDescriptionContext"/>.
        /// </summary>
        /// <param name="context">The registration context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FunnelSliceClickedEventArgs", () => { return new FunnelSliceClickedEventArgsDescription(); });
            context.Register("FunnelSliceClickedEventArgs", _metadata);
        }

        private static System.Collections.Generic.Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the dictionary only when the static field is null, then marks the context unless
        /// it already reports the dictionary.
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

        /// <summary>
        /// Three keys, one for each property. FunnelSliceEventArgsDescriptionMetadata repeats these
        /// and adds Position.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Index"] = "Number:int";
            metadata["Bounds"] = "Rect";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
        }
    }
}
