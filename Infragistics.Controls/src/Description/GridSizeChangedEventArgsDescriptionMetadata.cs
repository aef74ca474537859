/*
 * Registers the GridSizeChangedEventArgs description on a TypeDescriptionContext, with a
 * constructor delegate and a static map that gives Width and Height the same numeric type string.
 * The map is filled once. On a context that does not already report it, the map is marked; there
 * is no other metadata to register.
 */
namespace Infragistics.Controls.Description
{


    // The metadata contents for GridSizeChangedEventArgsDescription
    public partial class GridSizeChangedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (null == _metadata)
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
            // Both entries use the double number type, matching the C# type of the properties.
            metadata["Width"] = "Number:double";
            metadata["Height"] = "Number:double";
        }

        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            // ensure all metadata is cached
            EnsureMetadata(context);
            // register the constructor
            context.RegisterDescriptionConstructor("GridSizeChangedEventArgs", () => new GridSizeChangedEventArgsDescription());
            context.Register("GridSizeChangedEventArgs", _metadata);
        }

    }

}
