using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class PropertyEditorDescriptionObjectDescriptionMetadata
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
            metadata["DescriptionType"] = "String";
            metadata["Properties"] = "Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("PropertyEditorDescriptionObject", () => { return new PropertyEditorDescriptionObjectDescription(); });
            context.Register("PropertyEditorDescriptionObject", _metadata);
        }

    }
}
