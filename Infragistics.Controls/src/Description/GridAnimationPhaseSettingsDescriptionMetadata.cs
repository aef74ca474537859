/*
 * Supplies property metadata for GridAnimationPhaseSettings and registers it with a
 * TypeDescriptionContext, together with a factory for GridAnimationPhaseSettingsDescription. The
 * dictionary is static and filled on the first EnsureMetadata call, so every context that
 * registers this type receives the same dictionary instance.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description {
    public class GridAnimationPhaseSettingsDescriptionMetadata {

        static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Fills the dictionary only while the static field is null, then marks it seen unless the
        /// context already reports having it.
        /// </summary>
        static void EnsureMetadata (TypeDescriptionContext context) {
            if (null == _metadata) {
                _metadata = new System.Collections.Generic.Dictionary<string, string> ();
                FillMetadata (_metadata);
            }
            if (context.HasMetadata (_metadata))
                return;

            context.MarkSeen (_metadata);
            
        }
    
        /// <summary>
        /// No base FillMetadata is called here, because the description class derives straight from
        /// Description.
        /// </summary>
        internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
			metadata["DurationMilliseconds"] = "Number:int";
			metadata["HoldInitialMilliseconds"] = "Number:int";
			metadata["PerItemDelayMilliseconds"] = "Number:int";
			metadata["SubItemDurationMilliseconds"] = "Number:int";
			metadata["DesiredSubItemDurationMilliseconds"] = "Number:int";
			metadata["ShouldItemsFinishSimultaneously"] = "Boolean";
			metadata["EasingFunctionType"] = "ExportedType:string:GridEasingFunctionType";
			// Four accepted names for EasingFunctionType, separated by semicolons.
			metadata["EasingFunctionType@names"] = "Linear;CubicInOut;ExponentialInOut;CircleInOut";
		}

        public static void Register (TypeDescriptionContext context)
        {
            EnsureMetadata (context);
				context.RegisterDescriptionConstructor ("GridAnimationPhaseSettings", () => { return new GridAnimationPhaseSettingsDescription(); });
            context.Register ("GridAnimationPhaseSettings", _metadata);
        }
    }
}
