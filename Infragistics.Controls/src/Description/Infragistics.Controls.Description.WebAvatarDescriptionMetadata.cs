/*
 * Builds, once per process, a string map describing the avatar component's type name, tag name,
 * import package and properties, then hands it to a TypeDescriptionContext under the key
 * "WebAvatar" along with a factory that creates WebAvatarDescription objects. The module classes
 * only chain calls. Registering the toolbar module first registers the tool panel module, which
 * registers each of its dependent modules before its own metadata, so dependencies are always
 * registered before the module that needs them.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description {
    public class WebAvatarDescriptionMetadata {
        /// <summary>
        /// Shared by every call and every context, and filled lazily by EnsureMetadata, so it stays
        /// null until the first Register call.
        /// </summary>
        static Dictionary<String, String> _metadata = null;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The map is built only on first use; later calls reuse the same dictionary instance,
            // which is also the object given to HasMetadata and MarkSeen.
            if (_metadata == null) {
                _metadata = new Dictionary<string, String>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) {
                return;
            }
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Values are type strings, optionally followed by colon-separated detail. Keys containing
        /// '@' attach extra data to the property named before the '@', and their values are
        /// semicolon-separated lists; for example, Shape@names lists three shape names.
        /// </summary>
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Avatar";
            metadata["__tagNameWC"] = "String:igc-avatar";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Src"] = "String";
            metadata["Alt"] = "String";
            metadata["Initials"] = "String";
            metadata["Shape"] = "ExportedType:string:AvatarShape";
            metadata["Shape@stringUnion"] = "WebComponents;React";
            metadata["Shape@names"] = "Circle;Rounded;Square";
            metadata["Size"] = "ExportedType:string:SizableComponentSize";
            metadata["Size@names"] = "Large;Small;Medium";
        }
        public static void Register(TypeDescriptionContext context)
        {
            // Must run first, because it creates _metadata, which would otherwise still be null
            // when passed to context.Register below.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebAvatar", () => (new WebAvatarDescription()));
            context.Register("WebAvatar", _metadata);
        }

    }
}
namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    public class WebAvatarDescriptionModule {
        public static void Register(TypeDescriptionContext context)
        {
            WebAvatarDescriptionMetadata.Register(context);
        }

    }
}
namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ToolbarDescriptionModule {
        public static void Register(TypeDescriptionContext context)
        {
            ToolPanelDescriptionModule.Register(context);
            ToolbarDescriptionMetadata.Register(context);
        }

    }
}
namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ToolPanelDescriptionModule {
        public static void Register(TypeDescriptionContext context)
        {
            ListPanelDescriptionModule.Register(context);
            ToolActionLabelDescriptionModule.Register(context);
            ToolActionCheckboxDescriptionModule.Register(context);
            ToolActionGroupHeaderDescriptionModule.Register(context);
            ToolActionNumberInputDescriptionModule.Register(context);
            ToolActionIconButtonDescriptionModule.Register(context);
            ToolActionIconMenuDescriptionModule.Register(context);
            ToolActionSeparatorDescriptionModule.Register(context);
            ToolActionSubPanelDescriptionModule.Register(context);
            ToolActionRadioDescriptionModule.Register(context);
            ToolActionButtonDescriptionModule.Register(context);
            InputGroupDescriptionModule.Register(context);
            CheckboxDescriptionModule.Register(context);
            ButtonDescriptionModule.Register(context);
            IconDescriptionModule.Register(context);
            ToolPanelDescriptionMetadata.Register(context);
        }

    }
}
