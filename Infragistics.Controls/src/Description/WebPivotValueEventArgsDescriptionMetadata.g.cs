using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    public class WebPivotValueEventArgsDescriptionMetadata 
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
            WebPivotValueDetailDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string,string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PivotValueEventArgs";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__marshalByValue"] = "Boolean";
            metadata["Detail"] = "ExportedType:WebPivotValueDetail";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPivotValueEventArgs", delegate() { return new WebPivotValueEventArgsDescription(); });
            context.Register("WebPivotValueEventArgs", _metadata);
        }
    }
} // namespace Infragistics.Controls.Description
