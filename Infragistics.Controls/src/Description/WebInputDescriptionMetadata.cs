/*
 * Builds the input metadata by first copying all input-base entries and then writing the
 * input-specific ones. It registers the result under the WebInput key with a factory for
 * WebInputDescription. The dictionary is static, so the merged entries are computed once and
 * shared by every context that registers this type.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;

    using Infragistics.Controls.Description;
    using Infragistics.Controls.Events;
    using Infragistics.Controls.Shared;

    public class WebInputDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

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
            // Only this one event-argument type is registered from here. Calling the base
            // FillMetadata copies the base entries but does not run the base EnsureMetadata.
            WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Worked example: the base writes __qualifiedNameTS as String:InputBase, and the line
            // below overwrites it with String:Input. Base keys such as Size and BlurRef stay as
            // copied.
            WebInputBaseDescriptionMetadata.FillMetadata(metadata);
                
                metadata["__qualifiedNameTS"] = "String:Input";
                metadata["__tagNameWC"] = "String:igc-input";
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
                metadata["Value"] = "String";
                metadata["DisplayType"] = "(wc:Type)ExportedType:string:InputType";
                metadata["DisplayType@stringUnion"] = "WebComponents;React";
                // Names lists hold the allowed values separated by semicolons: seven for
                // DisplayType and eight for Inputmode.
                metadata["DisplayType@names"] = "Number;Email;Password;Search;Tel;Text;Url";
                metadata["Inputmode"] = "ExportedType:string:InputInputmode";
                metadata["Inputmode@stringUnion"] = "WebComponents;React";
                metadata["Inputmode@names"] = "None;Email;Search;Tel;Url;Txt;Decimal;Numeric";
                metadata["Pattern"] = "String";
                metadata["MinLength"] = "Number:double";
                metadata["Minlength"] = "Number:double";
                metadata["MaxLength"] = "Number:double";
                metadata["Maxlength"] = "Number:double";
                metadata["Min"] = "String";
                metadata["Max"] = "String";
                metadata["Step"] = "Number:double";
                metadata["Autofocus"] = "Boolean";
                metadata["Autocomplete"] = "String";
                metadata["ValidateOnly"] = "Boolean";
                metadata["ChangeRef"] = "EventRef::change";

        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebInput", () => {
                return new WebInputDescription();
            });
            context.Register("WebInput", _metadata);
        }
    }
}
