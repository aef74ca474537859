using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace Infragistics.Controls.Description 
{
    /// <exclude/>
    public class WebPositionStrategyDescriptionMetadata 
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
            WebPositionSettingsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string,string> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:PositionStrategy";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__isPlainObject"] = "Boolean";
            metadata["__skipSuffix"] = "Boolean";
            metadata["Settings"] = "ExportedType:WebPositionSettings";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebPositionStrategy", delegate() { return new WebPositionStrategyDescription(); });
            context.Register("WebPositionStrategy", _metadata);
        }
    }
} // namespace Infragistics.Controls.Description
