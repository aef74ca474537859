/*
 * Registers the negative volume index indicator with a TypeDescriptionContext. The description
 * extends the strategy-based indicator description and adds no properties. Its metadata table is
 * therefore just the base entries, copied into a static dictionary built on first use. Register
 * files a factory and that table under "NegativeVolumeIndexIndicator", and the Module class
 * forwards to Register.
 */
using System;
using Infragistics.Controls.Charts;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class NegativeVolumeIndexIndicatorDescription : StrategyBasedIndicatorDescription
	{
        #region Constructors
        public override string Type
        {
            get{ return "NegativeVolumeIndexIndicator"; }
        }

        public NegativeVolumeIndexIndicatorDescription() : base()
        {
        }
		#endregion
	}

    public class NegativeVolumeIndexIndicatorDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already reports this table is skipped; otherwise the table is marked
            // and nothing else is registered.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			
		}        
        /// <summary>Register description constructors and type metadata to context.</summary>
        /// <param name="context">The context for registrations.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The key repeats the Type property's value, and each factory call builds a new
            // description.
            context.RegisterDescriptionConstructor("NegativeVolumeIndexIndicator", () => { return new NegativeVolumeIndexIndicatorDescription(); });
            context.Register("NegativeVolumeIndexIndicator", _metadata);
        }
    }

	[System.Runtime.CompilerServices.DontObfuscate]
	public class NegativeVolumeIndexIndicatorDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            NegativeVolumeIndexIndicatorDescriptionMetadata.Register(context);
        }
	}
}
