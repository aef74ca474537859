/*
 * Describes the category tool tip layer's properties to a TypeDescriptionContext. Register builds
 * a static name-to-type dictionary once and marks it seen in the context. It then registers a
 * factory for new descriptions and the dictionary under the same type name.
 */
using System;


using System.Collections.Generic;


using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    public class CategoryToolTipLayerDescriptionMetadata {
        /// <summary>
        /// Null until EnsureMetadata first runs; after that, one instance is shared by all
        /// contexts.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                CategoryToolTipLayerDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Base entries go in first, so a key set below overwrites any inherited entry of the
            // same name.
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
            metadata["UseInterpolation"] = "Boolean";
        }

        public static void Register(TypeDescriptionContext context)
        {
            CategoryToolTipLayerDescriptionMetadata.EnsureMetadata(context);


            context.RegisterDescriptionConstructor("CategoryToolTipLayer", delegate ()
            {
                return new CategoryToolTipLayerDescription();
            });


            context.Register("CategoryToolTipLayer", _metadata);
        }
    }
}
