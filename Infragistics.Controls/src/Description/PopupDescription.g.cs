using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    public class PopupDescriptionMetadata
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
            OnClosedEventArgsDescriptionMetadata.Register( context );
            OnPopupEventArgsDescriptionMetadata.Register( context );
            FocusEventArgsDescriptionMetadata.Register( context );
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["IsFocusable"] = "Boolean";
            metadata["AnimationDuration"] = "Number:int";
            metadata["AnimationEnabled"] = "Boolean";
            metadata["AnimationType"] = "ExportedType:string:PopupAnimationType";
            metadata["AnimationType@names"] = "GrowShrink;FadeInOutSlide";
            metadata["Elevation"] = "Number:int";
            metadata["ActualElevation"] = "Number:int";
            metadata["ActualUmbraShadowColor"] = "Brush";
            metadata["ActualPenumbraShadowColor"] = "Brush";
            metadata["ActualAmbientShadowColor"] = "Brush";
            metadata["Background"] = "Brush";
            metadata["CornerRadius"] = "Number:double";
            metadata["IsHitTestVisible"] = "Boolean";
            metadata["DisableHitTestDuringAnimation"] = "Boolean";
            metadata["IsPointerEnabled"] = "Boolean";
            metadata["PointerPosition"] = "ExportedType:string:PopupPointerPosition";
            metadata["PointerPosition@names"] = "Auto;Top;Bottom;Left;Right";
            metadata["PointerBackground"] = "Brush";
            metadata["PointerSize"] = "Number:double";
            metadata["IsShowing"] = "Boolean";
            metadata["IsClosing"] = "Boolean";
            metadata["IsFixed"] = "Boolean";
            metadata["UseTopLayer"] = "Boolean";
            metadata["OnClosedRef"] = "EventRef::onClosed";
            metadata["OnPopupRef"] = "EventRef::onPopup";
            metadata["PopupGotFocusRef"] = "EventRef::popupGotFocus";
            metadata["PopupLostFocusRef"] = "EventRef::popupLostFocus";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("Popup", () => { return new PopupDescription(); });
            context.Register("Popup", _metadata);
        }

    }
}
