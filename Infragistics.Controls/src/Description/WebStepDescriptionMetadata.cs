/*
 * Builds the step metadata table and registers it along with a constructor for WebStepDescription.
 * The table names the igc-step tag and marks each of the five step flags as Boolean.
 * EnsureMetadata fills the table once and marks it seen for a context that does not already report
 * it; there are no dependent types to register.
 */
using Infragistics;
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class WebStepDescriptionMetadata
    {
        private static Dictionary<String, String> _metadata;
        private static void EnsureMetadata(Infragistics.Description.TypeDescriptionContext context)
        {
            if (WebStepDescriptionMetadata._metadata == null)
            {
                WebStepDescriptionMetadata._metadata = new Dictionary<String, String>();
                WebStepDescriptionMetadata.FillMetadata(WebStepDescriptionMetadata._metadata);
            }
            if (context.HasMetadata(WebStepDescriptionMetadata._metadata))
            {
                return;
            }
            context.MarkSeen(WebStepDescriptionMetadata._metadata);
        }
        internal static void FillMetadata(Dictionary<String, String> metadata)
        {
            metadata["__qualifiedNameTS"] = "String:Step";
            metadata["__tagNameWC"] = "String:igc-step";
            metadata["__skipModuleRegisterWebComponents"] = "Boolean";
            metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
            metadata["Invalid"] = "Boolean";
            metadata["Active"] = "Boolean";
            metadata["Optional"] = "Boolean";
            metadata["Disabled"] = "Boolean";
            metadata["Complete"] = "Boolean";
        }
        public static void Register(Infragistics.Description.TypeDescriptionContext context)
        {
            // EnsureMetadata runs first so the shared table is filled before it reaches
            // context.Register. This method is also reached from the stepper metadata and from
            // WebStepDescriptionModule.
            Infragistics.Controls.Description.WebStepDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("WebStep", () => new WebStepDescription());
            context.Register("WebStep", WebStepDescriptionMetadata._metadata);
        }
        public WebStepDescriptionMetadata()
        {
        }
    }
}
