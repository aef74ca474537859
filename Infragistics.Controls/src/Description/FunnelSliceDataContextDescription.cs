/*
 * Describes a funnel slice data context by extending DataContextDescription with one ItemOutline
 * string tagged Brush. Its Type override returns "FunnelSliceDataContext", the key its metadata
 * class registers under. FillMetadata first copies in the base class's entries and then adds
 * ItemOutline, so the registered dictionary also covers the inherited properties.
 */
#pragma warning disable 1634, 1691

namespace Infragistics.Controls.Description
{
    using System;

    [System.Runtime.CompilerServices.DontHideAttribute]
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class FunnelSliceDataContextDescription : DataContextDescription
    {
        /// <summary>
        /// Uses override, so DataContextDescription must declare Type as virtual or abstract, and
        /// calls made through a base reference get this value.
        /// </summary>
        public override string Type
        {
            get
            {
                return "FunnelSliceDataContext";
            }
        }
        
        public FunnelSliceDataContextDescription()
        {
        }
        
        /// <summary>
        /// Stored as a string and null until set, but its metadata tag is Brush.
        /// </summary>
        private string _itemOutline;
        
        [System.Runtime.CompilerServices.ClientNameAttribute("itemOutline")]
        public string ItemOutline
        {
            get
            {
                return _itemOutline;
            }
            set
            {
                _itemOutline = value;
                MarkDirty("ItemOutline");
            }
        }
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static System.String __marshalByValueAlias = "FunnelSliceDataContext";
    }

    public class FunnelSliceDataContextDescriptionMetadata
    {
        /// <summary>
        /// Registers metadata for the <see cref="FunnelSliceDataContextDescription"/> type with the specified <see cref="TypeDescriptionContext"/>.
        /// </summary>
        /// <param name="context">The registration context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FunnelSliceDataContext", () => { return new FunnelSliceDataContextDescription(); });
            context.Register("FunnelSliceDataContext", _metadata);
        }

        private static System.Collections.Generic.Dictionary<string, string> _metadata;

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
        /// Fills the base entries before this type's own entry, so a base key named ItemOutline
        /// would be replaced by the Brush tag below.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            DataContextDescriptionMetadata.FillMetadata(metadata);
            metadata["ItemOutline"] = "Brush";
        }
    }
}
