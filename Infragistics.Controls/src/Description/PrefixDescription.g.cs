using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class PrefixDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if(_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if(context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            InputGroupItemDescriptionMetadata.FillMetadata( metadata );
            metadata["__qualifiedNameTS"] = "String:XPrefix";
            metadata["Id"] = "String";
            metadata["AriaLabel"] = "String";
            metadata["IsHover"] = "Boolean";
            metadata["Disabled"] = "(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("Prefix", () => { return new PrefixDescription(); });
            context.Register("Prefix", _metadata);
        }

    }
}
