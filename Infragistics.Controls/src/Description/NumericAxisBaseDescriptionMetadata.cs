/*
 * Builds a lazily filled static map from NumericAxisBase property names to type descriptor strings
 * and registers it with a TypeDescriptionContext. Register goes through EnsureMetadata, which
 * fills the map on first use (base axis entries first, then the numeric ones). The first time a
 * given context sees this map, EnsureMetadata also registers the FormatSpecifier metadata. The map
 * is then registered under the name "NumericAxisBase".
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class NumericAxisBaseDescriptionMetadata
	{
        /// <summary>
        /// Shared by every context once filled; the same instance also serves as the key passed to
        /// HasMetadata and MarkSeen.
        /// </summary>
        static Dictionary<string,string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
        	if (_metadata == null)
            {
                _metadata = new Dictionary<string,string>();

                FillMetadata(_metadata);
            }
            // A context that has already seen this map returns early, so repeated Register calls
            // on one context do not register the format-specifier metadata again.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            FormatSpecifierDescriptionMetadata.Register(context);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base axis entries go in first, so any key written below replaces an inherited entry
			// of the same name.
			AxisDescriptionMetadata.FillMetadata(metadata);

			metadata["AutoRangeBufferMode"] = "ExportedType:string:AxisRangeBufferMode";
			// Keys with an @ suffix carry extra data for the property named before the @; here
			// that data is a semicolon-separated list of names.
			metadata["AutoRangeBufferMode@names"] = "Auto;Series;SeriesMinimum;SeriesMaximum;None";
			metadata["MinimumValue"] = "Number:double";
			metadata["ActualMinimumValue"] = "Number:double";
			metadata["ActualVisibleMinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["ActualMaximumValue"] = "Number:double";
			metadata["ActualVisibleMaximumValue"] = "Number:double";
			metadata["Interval"] = "Number:double";
			metadata["ActualInterval"] = "Number:double";
			metadata["MinorInterval"] = "Number:double";
			metadata["ActualMinorInterval"] = "Number:double";
			metadata["ReferenceValue"] = "Number:double";
			metadata["IsLogarithmic"] = "Boolean";
			metadata["ActualIsLogarithmic"] = "Boolean";
			metadata["FavorLabellingScaleEnd"] = "Boolean";
			metadata["LogarithmBase"] = "Number:int";
			metadata["FormatAbbreviatedLabelRef"] = "(w:FormatAbbreviatedLabel,wf:FormatAbbreviatedLabel)MethodRef";
			metadata["AbbreviatedLabelFormat"] = "String";
			metadata["AbbreviatedLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["AbbreviatedLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
			metadata["IsFormattingAbbreviatedLargeNumber"] = "Boolean";
			metadata["AbbreviateLargeNumbers"] = "Boolean";
			metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
			metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";
			metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
			metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);

            context.Register("NumericAxisBase", _metadata);
        }
	}
}
