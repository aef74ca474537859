/*
 * Holds the root property-type table for series style event args. FillMetadata writes 28 entries,
 * one per property of the matching description, and the derived metadata classes start their own
 * tables by calling this FillMetadata. EnsureMetadata builds the static table once and, when the
 * context does not yet have it, marks it and then registers the HighlightingInfo metadata that
 * three properties refer to. Register runs that check and then registers the table under the base
 * type name with no factory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description 
{
    public class AssigningSeriesStyleEventArgsBaseDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata; 
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>(); 
                AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            // Marking comes before this nested registration. Derived metadata classes call only
            // this class's FillMetadata, not EnsureMetadata, so their Register calls do not reach
            // this line.
            HighlightingInfoDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Values pair with the C# property types: int with Number:int, DateTime with Date,
            // double with Number:double, bool with Boolean.
            metadata["StartIndex"] = "Number:int";
            metadata["EndIndex"] = "Number:int";
            metadata["StartDate"] = "Date";
            metadata["EndDate"] = "Date";
            // Stored verbatim; this entry and the two Brush entries are typed differently from the
            // property's C# type, string.
            metadata["GetItemsRef"] = "(w:GetItems,wf:GetItems)MethodRef";
            metadata["Fill"] = "Brush";
            metadata["Stroke"] = "Brush";
            metadata["Opacity"] = "Number:double";
            metadata["FadeOpacity"] = "Number:double";
            // These three keys refer to the HighlightingInfo type, whose metadata EnsureMetadata
            // registers on the context.
            metadata["HighlightingInfo"] = "ExportedType:HighlightingInfo";
            metadata["SelectionHighlightingInfo"] = "ExportedType:HighlightingInfo";
            metadata["FocusHighlightingInfo"] = "ExportedType:HighlightingInfo";
            metadata["MaxAllSeriesHighlightingProgress"] = "Number:double";
            metadata["SumAllSeriesHighlightingProgress"] = "Number:double";
            metadata["MaxAllSeriesSelectionHighlightingProgress"] = "Number:double";
            metadata["SumAllSeriesSelectionHighlightingProgress"] = "Number:double";
            metadata["MaxAllSeriesFocusHighlightingProgress"] = "Number:double";
            metadata["SumAllSeriesFocusHighlightingProgress"] = "Number:double";
            metadata["TotalAllSeriesHighlightingProgress"] = "Number:double";
            metadata["TotalAllSeriesHighWaterMark"] = "Number:double";
            metadata["TotalAllSeriesFocusHighWaterMark"] = "Number:double";
            metadata["TotalAllSeriesSelectionHighWaterMark"] = "Number:double";
            metadata["TotalAllSeriesSelectionHighlightingProgress"] = "Number:double";
            metadata["TotalAllSeriesFocusHighlightingProgress"] = "Number:double";
            metadata["HighlightingHandled"] = "Boolean";
            metadata["HasDateRange"] = "Boolean";
            metadata["IsNegativeShape"] = "Boolean";
            metadata["IsThumbnail"] = "Boolean";
            return;
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            AssigningSeriesStyleEventArgsBaseDescriptionMetadata.EnsureMetadata(context);
            context.Register("AssigningSeriesStyleEventArgsBase", AssigningSeriesStyleEventArgsBaseDescriptionMetadata._metadata);
        }
    }
}
