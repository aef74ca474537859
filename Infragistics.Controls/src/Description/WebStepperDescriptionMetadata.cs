/*
 * Builds the stepper metadata table and registers it, with a stepper constructor, in a context. On
 * first use FillMetadata writes the tag name, the Steps array type, the string-typed enumerations
 * with their allowed names, and two event references. For a context that does not already report
 * the table, EnsureMetadata marks it seen and then registers the step metadata and both
 * active-step event-args metadata. One Register call therefore covers every type a stepper refers
 * to.
 */
using Infragistics;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebStepperDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(Infragistics.Description.TypeDescriptionContext context)
        {
            if (WebStepperDescriptionMetadata._metadata == null)
            {
                WebStepperDescriptionMetadata._metadata = new Dictionary<String, String>();
                WebStepperDescriptionMetadata.FillMetadata(WebStepperDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebStepperDescriptionMetadata._metadata))
            {
                return;
            }
            context.MarkSeen(WebStepperDescriptionMetadata._metadata);
            // These three are reached only when this context had not yet reported the stepper
            // table; a repeated Register for the same context skips them but still re-runs the two
            // context calls in Register.
            Infragistics.Controls.Description.WebStepDescriptionMetadata.Register(context);
            Infragistics.Controls.Description.WebActiveStepChangingArgsEventArgsDescriptionMetadata.Register(context);
            Infragistics.Controls.Description.WebActiveStepChangedArgsEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Stepper";
            metadata["__tagNameWC"] = "String:igc-stepper";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            // Steps entries are WebStepDescription items, which ties this entry to the step
            // metadata registered in EnsureMetadata.
            metadata["Steps"] = "Array:WebStepDescription:Step";
            metadata["Orientation"] = "ExportedType:string:StepperOrientation";
            metadata["Orientation@stringUnion"] = "WebComponents;React";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            metadata["StepType"] = "ExportedType:string:StepperStepType";
            metadata["StepType@stringUnion"] = "WebComponents;React";
            // Each @names value is a semicolon-separated list; StepType, for example, splits into
            // Indicator, Title and Full.
            metadata["StepType@names"] = "Indicator;Title;Full";
            metadata["Linear"] = "Boolean";
            metadata["ContentTop"] = "Boolean";
            metadata["VerticalAnimation"] = "ExportedType:string:StepperVerticalAnimation";
            metadata["VerticalAnimation@stringUnion"] = "WebComponents;React";
            metadata["VerticalAnimation@names"] = "None;Grow;Fade";
            metadata["HorizontalAnimation"] = "ExportedType:string:StepperHorizontalAnimation";
            metadata["HorizontalAnimation@stringUnion"] = "WebComponents;React";
            metadata["HorizontalAnimation@names"] = "None;Fade;Slide";
            metadata["AnimationDuration"] = "Number:double";
            metadata["TitlePosition"] = "ExportedType:string:StepperTitlePosition";
            metadata["TitlePosition@stringUnion"] = "WebComponents;React";
            metadata["TitlePosition@names"] = "Bottom;Top;Start;End";
            // These keys keep the Ref suffix of the description properties, while the value ends
            // with the event name without it.
            metadata["ActiveStepChangingRef"] = "EventRef::activeStepChanging";
            metadata["ActiveStepChangedRef"] = "EventRef::activeStepChanged";
        }
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.WebStepperDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebStepper", () => new WebStepperDescription());
            context.Register("WebStepper", WebStepperDescriptionMetadata._metadata);
        }
        public WebStepperDescriptionMetadata()
        {
        }
    }
}
