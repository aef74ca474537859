/*
 * Builds the WebMoveFloatingPaneAction metadata over the WebPaneDragAction entries and registers
 * it with a factory for WebMoveFloatingPaneActionDescription. Unlike the simpler metadata classes,
 * EnsureMetadata also registers WebDockManagerPointDescriptionMetadata. It does this because
 * OldLocation and NewLocation are typed as ExportedType:WebDockManagerPoint.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    ///<exclude/>
    public class WebMoveFloatingPaneActionDescriptionMetadata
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
            
			// Placed after the HasMetadata early return and after MarkSeen. The point metadata is
			// therefore registered only on a call where HasMetadata returned false for this
			// dictionary.
			WebDockManagerPointDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
            WebPaneDragActionDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:MoveFloatingPaneAction";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["__skipSuffix"] = "Boolean";
            metadata["ActionType"] = "(wc:Type)ExportedType:string:PaneDragActionType";
            // Four semicolon-separated names. The same list appears for WebMoveTabAction, since
            // both describe PaneDragActionType.
            metadata["ActionType@names"] = "FloatPane;MoveFloatingPane;DockPane;MoveTab";
            metadata["OldLocation"] = "ExportedType:WebDockManagerPoint";
            metadata["NewLocation"] = "ExportedType:WebDockManagerPoint";
		}
        
		public static void Register(TypeDescriptionContext context)
		{
            EnsureMetadata(context);
            
			context.RegisterDescriptionConstructor("WebMoveFloatingPaneAction", () => new WebMoveFloatingPaneActionDescription());
            context.Register("WebMoveFloatingPaneAction", _metadata);
		}
    }
}
