/*
 * Builds the static property metadata for DataGridExpansionIndicator once and registers it under
 * that type name, together with a factory for DataGridExpansionIndicatorDescription. Unlike the
 * selector and pager metadata classes, EnsureMetadata here registers no dependent types after
 * MarkSeen.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Metadata provider for runtime type descriptions.
    /// </summary>
    public class DataGridExpansionIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Keys are the description's property names. Values are type strings: Boolean, Brush,
            // or Number with a double subtype.
            metadata["IsExpanded"] = "Boolean";
            metadata["IconColor"] = "Brush";
            metadata["IsAnimationEnabled"] = "Boolean";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
        }

        /// <summary>
        /// Registers type descriptions.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so that _metadata is non-null before it is handed to context.Register.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridExpansionIndicator", () => new DataGridExpansionIndicatorDescription());
            context.Register("DataGridExpansionIndicator", _metadata);
        }
    }
}
