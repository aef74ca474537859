/*
 * Builds the WebNumberSummaryOperand metadata over the WebSummaryOperand entries and registers it
 * under "WebNumberSummaryOperand" with a factory for WebNumberSummaryOperandDescription. The
 * type-level entries are the same grids package and import settings used by the number filtering
 * operand; only the qualified name differs.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    ///<exclude/>
    public class WebNumberSummaryOperandDescriptionMetadata
    {
        /// <summary>
        /// One dictionary, created on the first EnsureMetadata call and shared by every context
        /// afterwards.
        /// </summary>
        private static Dictionary<string, string> _metadata = null;
		private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
			    return;
		    }

		    context.MarkSeen(_metadata);
        }

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            // Filled from the base first, so the assignments below override shared keys such as
            // __qualifiedNameTS.
            WebSummaryOperandDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:NumberSummaryOperand";
            metadata["__packageNameWC"] = "String:grids";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
            metadata["__skipSuffix"] = "Boolean";
		}
        
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            
			context.RegisterDescriptionConstructor("WebNumberSummaryOperand", () => new WebNumberSummaryOperandDescription());
            context.Register("WebNumberSummaryOperand", _metadata);
		}
    }
}
