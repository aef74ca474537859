/*
 * Registers the FormatRadialGaugeLabelEventArgs type name with a TypeDescriptionContext. It pairs
 * a factory that builds a FormatRadialGaugeLabelEventArgsDescription with a property-metadata
 * dictionary, which stays empty because FillMetadata adds nothing.
 */
using Infragistics;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description {
    public class FormatRadialGaugeLabelEventArgsDescriptionMetadata {

        static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Builds the shared static dictionary on the first call only, and later calls reuse it. If
        /// the context already reports having this dictionary the method returns at once; otherwise
        /// it marks the dictionary as seen.
        /// </summary>
        static void EnsureMetadata (TypeDescriptionContext context) {
            if (null == _metadata) {
                _metadata = new System.Collections.Generic.Dictionary<string, string> ();
                FillMetadata (_metadata);
            }
            if (context.HasMetadata (_metadata))
                return;

            context.MarkSeen (_metadata);
            
        }
    
        internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
        }

        public static void Register (TypeDescriptionContext context)
        {
            EnsureMetadata (context);
				context.RegisterDescriptionConstructor ("FormatRadialGaugeLabelEventArgs", () => { return new FormatRadialGaugeLabelEventArgsDescription(); });
            context.Register ("FormatRadialGaugeLabelEventArgs", _metadata);
        }
    }
}
