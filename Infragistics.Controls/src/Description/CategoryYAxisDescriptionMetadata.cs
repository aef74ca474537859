/*
 * Describes the category Y axis description's properties to a TypeDescriptionContext. Its own
 * entries match the X axis table key for key and value for value, added in a different order that
 * has no effect on lookup. Register builds the static dictionary once and marks it seen in the
 * context. It then registers a CategoryYAxisDescription factory and the dictionary under
 * CategoryYAxis.
 */
using System.Collections.Generic;


using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    public class CategoryYAxisDescriptionMetadata {
        /// <summary>
        /// Stays null until EnsureMetadata first runs; later calls reuse the same filled instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                CategoryYAxisDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base axis entries are written first, so the indexer assignments below win on any
            // shared key.
            CategoryAxisBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["Interval"] = "Number:double";
            metadata["ActualInterval"] = "Number:double";
            metadata["MinorInterval"] = "Number:double";
            metadata["ActualMinorInterval"] = "Number:double";
            metadata["ZoomMaximumCategoryRange"] = "Number:double";
            metadata["ZoomMaximumItemSpan"] = "Number:double";
            metadata["ZoomToCategoryRange"] = "Number:double";
            metadata["ZoomToCategoryStart"] = "Number:double";
            metadata["ZoomToItemSpan"] = "Number:double";
            metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
            metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Runs before the context receives _metadata, which stays null until this call fills
            // it.
            CategoryYAxisDescriptionMetadata.EnsureMetadata(context);


            context.RegisterDescriptionConstructor("CategoryYAxis", delegate ()
            {
                return new CategoryYAxisDescription();
            });


            context.Register("CategoryYAxis", _metadata);
        }
    }
}
