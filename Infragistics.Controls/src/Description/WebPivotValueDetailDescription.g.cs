using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    public class WebPivotValueDetailDescriptionMetadata 
    {
        private static Dictionary<string,string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string,string>();
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
            WebPivotAggregatorDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string,string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotValueDetail";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Member"] = "String";
            metadata["DisplayName"] = "String";
            metadata["Aggregate"] = "ExportedType:WebPivotAggregator";
            metadata["AggregateList"] = "Collection:WebPivotAggregator:PivotAggregatorCollection:WebPivotAggregator";
            metadata["Enabled"] = "Boolean";
            metadata["Styles"] = "Unknown";
            metadata["DataType"] = "ExportedType:string:GridColumnDataType";
            metadata["DataType@stringUnion"] = "WebComponents;React";
            metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
            metadata["FormatterRef"] = "EventRef::formatter";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotValueDetail", delegate() { return new WebPivotValueDetailDescription(); });
            context.Register("WebPivotValueDetail", _metadata);
        }
    }
} // namespace Infragistics.Controls.Description
