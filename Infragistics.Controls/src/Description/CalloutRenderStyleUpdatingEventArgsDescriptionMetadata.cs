/*
 * Builds the callout render-style arguments table once; on first sight in a context it marks the
 * table seen and registers the series metadata too. It then registers a factory and the table
 * under "CalloutRenderStyleUpdatingEventArgs".
 */
using Infragistics.Controls;
using System.Collections.Generic;
using System.Windows;
namespace Infragistics.Controls.Description
{
    public class CalloutRenderStyleUpdatingEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
	        if (null == _metadata)
	        {
		        _metadata = new Dictionary<string, string>();
		        FillMetadata(_metadata);
	        }
	        if (context.HasMetadata(_metadata))
	        {
		        return ;
	        }
	        context.MarkSeen(_metadata);
	        // Series metadata is registered alongside this table, matching the ExportedType:Series
	        // entry below; it runs after MarkSeen and only on this first-sight path.
	        Infragistics.Controls.Description.SeriesDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // DataRef entries carry a per-platform prefix naming the underlying member, XValue
            // here.
            metadata["XValueRef"] = "(w:XValue,wf:XValue)DataRef";
            metadata["YValueRef"] = "(w:YValue,wf:YValue)DataRef";
            metadata["LabelPositionX"] = "Number:double";
            metadata["LabelPositionY"] = "Number:double";
            metadata["TargetPositionX"] = "Number:double";
            metadata["TargetPositionY"] = "Number:double";
            // Eight semicolon-separated names back the CalloutPlacementPositions type.
            metadata["ActualPosition"] = "ExportedType:string:CalloutPlacementPositions";
            metadata["ActualPosition@names"] = "Top;Left;Right;Bottom;TopLeft;TopRight;BottomLeft;BottomRight";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            // Unlike the other exported entries, Series names an exported type with no string
            // subtype and no @names list.
            metadata["Series"] = "ExportedType:Series";
            metadata["Background"] = "Brush";
            metadata["TextColor"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["LeaderBrush"] = "Brush";
            metadata["StrokeThickness"] = "Number:double";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CalloutRenderStyleUpdatingEventArgs", () => new Infragistics.Controls.Description.CalloutRenderStyleUpdatingEventArgsDescription());
            context.Register("CalloutRenderStyleUpdatingEventArgs", _metadata);
        }
    }
}
