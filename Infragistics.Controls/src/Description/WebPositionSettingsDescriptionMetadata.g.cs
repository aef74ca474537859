using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    public class WebPositionSettingsDescriptionMetadata 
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
            WebSizeDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string,string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PositionSettings";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Target"] = "Unknown";
            metadata["HorizontalDirection"] = "ExportedType:string:GridHorizontalAlignment";
            metadata["HorizontalDirection@names"] = "Left;Center;Right";
            metadata["VerticalDirection"] = "ExportedType:string:GridVerticalAlignment";
            metadata["VerticalDirection@names"] = "Top;Middle;Bottom";
            metadata["HorizontalStartPoint"] = "ExportedType:string:GridHorizontalAlignment";
            metadata["HorizontalStartPoint@names"] = "Left;Center;Right";
            metadata["VerticalStartPoint"] = "ExportedType:string:GridVerticalAlignment";
            metadata["VerticalStartPoint@names"] = "Top;Middle;Bottom";
            metadata["MinSize"] = "ExportedType:WebSize";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPositionSettings", delegate() { return new WebPositionSettingsDescription(); });
            context.Register("WebPositionSettings", _metadata);
        }
    }
} // namespace Infragistics.Controls.Description
