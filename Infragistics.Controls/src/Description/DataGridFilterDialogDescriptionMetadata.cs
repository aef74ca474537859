/*
 * Builds the type-metadata table for the DataGridFilterDialog description and registers it in a
 * TypeDescriptionContext, together with a factory for the description object. Register first calls
 * EnsureMetadata. That call fills the static dictionary on first use. If the context does not yet
 * report that dictionary, it also calls Register on three event-args metadata classes. Only after
 * that are the constructor and the table filed under the "DataGridFilterDialog" key.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Grids;

namespace Infragistics.Controls.Description
{
    public class DataGridFilterDialogDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The table is built lazily on the first call and then shared by every context. Later
            // calls reuse the same dictionary instance, and that instance is what HasMetadata and
            // MarkSeen receive.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            GridFilterDialogOpeningEventArgsDescriptionMetadata.Register(context);
            GridFilterDialogFilterChangeEventArgsDescriptionMetadata.Register(context);
            FilterDialogRenderCompletedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

            
            // Each key is a property name and each value is a type tag. The four Ref keys map to
            // event names in lower camel case, for example DialogOpeningRef maps to dialogOpening.
            metadata["IsAnimationEnabled"] = "Boolean";
            
            metadata["PixelScalingRatio"] = "Number:double";
            
            metadata["ActualPixelScalingRatio"] = "Number:double";
            
            metadata["IconColor"] = "Brush";
            
            metadata["ViewSize"] = "Number:double";
            
            metadata["DialogOpeningRef"] = "EventRef::dialogOpening";
            
            metadata["FilterChangingRef"] = "EventRef::filterChanging";
            
            metadata["FilterChangedRef"] = "EventRef::filterChanged";
            
            metadata["RenderCompletedRef"] = "EventRef::renderCompleted";
            
        }
        
        /// <summary>Register description constructors and type metadata to context.</summary>
        /// <param name="context">The context for registrations.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridFilterDialog", () => { return new DataGridFilterDialogDescription(); });
            context.Register("DataGridFilterDialog", _metadata);
        }
    }

}
