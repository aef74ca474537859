/*
 * Describes the category X axis description's properties to a TypeDescriptionContext. Register
 * builds a static name-to-type dictionary once and marks it seen in the context. It then registers
 * a factory for new CategoryXAxisDescription objects and the dictionary under the name
 * CategoryXAxis.
 */
using System.Collections.Generic;


using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    public class CategoryXAxisDescriptionMetadata {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                CategoryXAxisDescriptionMetadata.FillMetadata(_metadata);
            }

            // When the context already reports this dictionary, MarkSeen is skipped; otherwise the
            // dictionary is marked here.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Inherited axis entries are added first, and the assignments below use the indexer,
            // so a repeated key replaces the base value instead of throwing.
            CategoryAxisBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ZoomMaximumCategoryRange"] = "Number:double";
            metadata["ZoomMaximumItemSpan"] = "Number:double";
            metadata["ZoomToCategoryRange"] = "Number:double";
            metadata["ZoomToCategoryStart"] = "Number:double";
            metadata["ZoomToItemSpan"] = "Number:double";
            metadata["Interval"] = "Number:double";
            metadata["ActualInterval"] = "Number:double";
            metadata["MinorInterval"] = "Number:double";
            metadata["ActualMinorInterval"] = "Number:double";
            metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
            metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Must run before the Register call below, which would otherwise pass a null
            // dictionary on first use.
            CategoryXAxisDescriptionMetadata.EnsureMetadata(context);


            context.RegisterDescriptionConstructor("CategoryXAxis", delegate ()
            {
                return new CategoryXAxisDescription();
            });


            context.Register("CategoryXAxis", _metadata);
        }
    }
}
