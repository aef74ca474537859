/*
 * Builds the property-type table for the abstract series shape base: it first copies every series
 * style base entry, then adds the four stroke and radius entries. Register fills the static table
 * once, checks and marks it on the context and registers it by name without a factory. The radial,
 * scatter and shape style tables all reuse this FillMetadata.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description 
{
    public class AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata; 
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>(); 
                AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
            // Base entries go in first, and indexer assignment overwrites, so any key repeated
            // here would replace the base value. With 28 base entries these four bring the table
            // to 32.
            metadata["StrokeThickness"] = "Number:double";
            // The dash array is typed as a collection of doubles, unlike the three single
            // Number:double entries around it.
            metadata["StrokeDashArray"] = "DoubleCollection:double";
            metadata["RadiusX"] = "Number:double";
            metadata["RadiusY"] = "Number:double";
            return;
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata.EnsureMetadata(context);
            context.Register("AssigningSeriesShapeStyleEventArgsBase", AssigningSeriesShapeStyleEventArgsBaseDescriptionMetadata._metadata);
        }
    }
}
