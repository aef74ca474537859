/*
 * Registers a custom indicator type whose description adds nothing to
 * StrategyBasedIndicatorDescription except its type name, "CustomIndicator". Its metadata is the
 * strategy-based indicator's entries unchanged, built once into a static dictionary. Register
 * passes that dictionary, with a constructor factory, to the context, and the module class
 * forwards to Register.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CustomIndicatorDescription : StrategyBasedIndicatorDescription
    {
        public override string Type
        {
            get
            {
                return "CustomIndicator";
            }
        }
		
    }

    public class CustomIndicatorDescriptionMetadata
    {
    	static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// With no entries of its own, the dictionary holds exactly what
        /// StrategyBasedIndicatorDescriptionMetadata fills in. A property added to the custom
        /// indicator would have no metadata key unless it is written here too.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CustomIndicator",
                 () => { return new CustomIndicatorDescription(); });
            context.Register("CustomIndicator", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontObfuscate]
    public class CustomIndicatorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            CustomIndicatorDescriptionMetadata.Register(context);
        }
    }
}
