/*
 * Builds a one-entry table typing Uri as String, filled once and marked seen per context, then
 * registers it with a factory under "CancellingMultiScaleImageEventArgs".
 */
using Infragistics.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
namespace Infragistics.Controls.Description
{
    public class CancellingMultiScaleImageEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
	        if (null == _metadata)
	        {
		        _metadata = new Dictionary<string, string>();
		        FillMetadata(_metadata);
	        }
	        // Returning early here skips only MarkSeen; Register still runs.
	        if (context.HasMetadata(_metadata))
	        {
		        return ;
	        }
	        context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Uri is typed as plain String, so the metadata implies no URI format.
            metadata["Uri"] = "String";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CancellingMultiScaleImageEventArgs", () => new Infragistics.Controls.Description.CancellingMultiScaleImageEventArgsDescription());
            context.Register("CancellingMultiScaleImageEventArgs", _metadata);
        }
    }
}
