/*
 * Builds the BarFragment metadata map and registers it, together with a constructor, under
 * "BarFragment" with a TypeDescriptionContext. The map copies the column fragment entries and adds
 * nothing of its own.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    public class BarFragmentDescriptionMetadata
    {
        /// <summary>
        /// This field is static, so it is filled once, on the first EnsureMetadata call. The same
        /// instance then goes to every context.
        /// </summary>
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // return early if this metadata has already been registered:
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            // otherwise, make sure this item is marked and continue...
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            ColumnFragmentDescriptionMetadata.FillMetadata(metadata);
        }
        public static void Register(TypeDescriptionContext context)
        {
            // HasMetadata only decides whether MarkSeen runs. The constructor and the metadata
            // below are registered on every call.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("BarFragment", () => { return new BarFragmentDescription(); });
            context.Register("BarFragment", _metadata);
        }
    }
}
