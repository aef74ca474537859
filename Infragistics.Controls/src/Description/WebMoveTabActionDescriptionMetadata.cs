/*
 * Builds the WebMoveTabAction metadata over the WebPaneDragAction entries and registers it under
 * "WebMoveTabAction" with a factory for WebMoveTabActionDescription. EnsureMetadata builds the
 * shared dictionary once and marks it seen per context. Unlike the floating-pane variant, it
 * registers no dependent metadata, because both indexes are plain numbers.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    ///<exclude/>
    public class WebMoveTabActionDescriptionMetadata
    {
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
            // Base entries go in first. The writes below then replace same keys, so
            // __qualifiedNameTS ends as "String:MoveTabAction" whatever the base set.
            WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:MoveTabAction";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
            metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
            // Number:double matches the double type of OldIndex and NewIndex on the description.
            metadata["OldIndex"] = "Number:double";
            metadata["NewIndex"] = "Number:double";
		}
        
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            
			context.RegisterDescriptionConstructor("WebMoveTabAction", () => new WebMoveTabActionDescription());
            context.Register("WebMoveTabAction", _metadata);
		}
    }
}
