using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class ProgressiveLoadStatusEventArgsDescriptionMetadata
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
            metadata["CurrentStatus"] = "Number:int";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("ProgressiveLoadStatusEventArgs", () => { return new ProgressiveLoadStatusEventArgsDescription(); });
            context.Register("ProgressiveLoadStatusEventArgs", _metadata);
        }

    }
}
