/*
 * Builds the static metadata for DataGridSummaryResult once per process and registers it under
 * that name, together with a factory for DataGridSummaryResultDescription. EnsureMetadata here
 * registers no dependent types.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Metadata provider for runtime type descriptions.
    /// </summary>
    public class DataGridSummaryResultDescriptionMetadata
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
            // The __marshalByValue key names a static field of the description rather than a
            // public property, yet it is listed alongside the properties.
            metadata["__marshalByValue"] = "Boolean";
            metadata["GroupKeyRef"] = "(w:GroupKey,wf:GroupKey)DataRef:object";
            // Unknown is the type string given to Value, whose property is typed object.
            metadata["Value"] = "Unknown";
            metadata["SummaryIndex"] = "Number:int";
        }

        /// <summary>
        /// Registers type descriptions.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Must precede context.Register so that _metadata exists on the first call.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridSummaryResult", () => new DataGridSummaryResultDescription());
            context.Register("DataGridSummaryResult", _metadata);
        }
    }
}
