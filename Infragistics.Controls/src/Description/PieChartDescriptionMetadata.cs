/*
 * Builds the PieChart metadata map once and registers it, together with a constructor, under
 * "PieChart". The map starts from the pie chart base entries, then adds a qualified name and
 * entries for Width, Height and Background.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    public class PieChartDescriptionMetadata
    {
        /// <summary>
        /// This field is static, so it is filled on the first EnsureMetadata call and shared by
        /// every context after that.
        /// </summary>
        static Dictionary<string, string> _metadata;

        /// <summary>
        /// These entries are written after the base fill, so any key the base also sets is
        /// overwritten here. The values are strings that this code stores without reading them.
        /// </summary>
        static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamPieChart";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }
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
            PieChartBaseDescriptionMetadata.FillMetadata(metadata);
            RegisterOtherMetadata(metadata);
        }
        public static void Register(TypeDescriptionContext context)
        {
            // HasMetadata only decides whether MarkSeen runs. The constructor and the metadata
            // below are registered on every call.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("PieChart", () => { return new PieChartDescription(); });
            context.Register("PieChart", _metadata);
        }
    }
}
