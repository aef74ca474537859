/*
 * Builds RangeCategorySeries metadata from the category series entries plus four member-path
 * entries, and registers it under RangeCategorySeries with no description constructor.
 */
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class RangeCategorySeriesDescriptionMetadata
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
            // Category series entries go in first, so any key with the same name added below
            // replaces the inherited type string.
            Infragistics.Controls.Description.CategorySeriesDescriptionMetadata.FillMetadata(metadata);
            
            metadata["LowMemberPath"] = "String";
            metadata["HighMemberPath"] = "String";
            metadata["HighlightedLowMemberPath"] = "String";
            metadata["HighlightedHighMemberPath"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // There is no RegisterDescriptionConstructor call here, so the context receives
            // metadata but no factory for this abstract type.
            context.Register("RangeCategorySeries", _metadata);
        }
    }
}
