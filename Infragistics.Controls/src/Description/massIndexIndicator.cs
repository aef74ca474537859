/*
 * Registers the mass index indicator with a TypeDescriptionContext. MassIndexIndicatorDescription
 * extends the strategy-based indicator description without adding properties, so FillMetadata only
 * copies the base entries into the lazily built static table. Register ensures that table exists,
 * then files a factory and the table under "MassIndexIndicator". The Module class just forwards to
 * Register.
 */
using System;
using Infragistics.Controls.Charts;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class MassIndexIndicatorDescription : StrategyBasedIndicatorDescription
	{
        #region Constructors
        public override string Type
        {
            get{ return "MassIndexIndicator"; }
        }

        public MassIndexIndicatorDescription() : base()
        {
        }
		#endregion
	}

    public class MassIndexIndicatorDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The static table is built only on the first call, and the same instance is reused
            // across contexts.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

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

            // The lambda creates a new description on every call rather than returning a shared
            // one.
            context.RegisterDescriptionConstructor("MassIndexIndicator", () => { return new MassIndexIndicatorDescription(); });
            context.Register("MassIndexIndicator", _metadata);
        }
    }

	[System.Runtime.CompilerServices.DontObfuscate]
	public class MassIndexIndicatorDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            MassIndexIndicatorDescriptionMetadata.Register(context);
        }
	}
}
