/*
 * Registers the ZoomSliderResolvingAxisValueEventArgs type: a two-entry metadata dictionary, built
 * once and shared, and a constructor that makes a fresh
 * ZoomSliderResolvingAxisValueEventArgsDescription.
 */
namespace Infragistics.Controls.Description
{
    public class ZoomSliderResolvingAxisValueEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already reports this dictionary returns early, so it is marked seen
            // only once per context.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Position"] = "Number:double";
            metadata["ValueRef"] = "(w:Value,wf:Value)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Each call of this lambda returns a new instance; the constructor is registered
            // before the metadata.
            context.RegisterDescriptionConstructor("ZoomSliderResolvingAxisValueEventArgs", () => { return new global::Infragistics.Controls.Description.ZoomSliderResolvingAxisValueEventArgsDescription(); });
            context.Register("ZoomSliderResolvingAxisValueEventArgs", _metadata);
        }
    }
}
