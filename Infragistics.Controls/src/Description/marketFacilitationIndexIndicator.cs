/*
 * Registers the market facilitation index indicator with a TypeDescriptionContext. The description
 * adds no properties of its own, so its metadata table is a copy of the itemwise strategy-based
 * indicator entries, built on first use. Register files a factory and that table under
 * "MarketFacilitationIndexIndicator". The Module class is a one-call entry point that forwards to
 * Register.
 */
using System;
using Infragistics.Controls.Charts;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class MarketFacilitationIndexIndicatorDescription : ItemwiseStrategyBasedIndicatorDescription
	{
        #region Constructors
        public override string Type
        {
            get{ return "MarketFacilitationIndexIndicator"; }
        }

        public MarketFacilitationIndexIndicatorDescription() : base()
        {
        }
		#endregion
	}

    public class MarketFacilitationIndexIndicatorDescriptionMetadata
    {
        /// <summary>
        /// Created and filled the first time EnsureMetadata runs, then shared by every context.
        /// </summary>
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already reports this table is left alone; otherwise the table is
            // marked, and there are no nested types to register.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

			ItemwiseStrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			
		}        
        /// <summary>Register description constructors and type metadata to context.</summary>
        /// <param name="context">The context for registrations.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The factory key is the same string the Type property returns.
            context.RegisterDescriptionConstructor("MarketFacilitationIndexIndicator", () => { return new MarketFacilitationIndexIndicatorDescription(); });
            context.Register("MarketFacilitationIndexIndicator", _metadata);
        }
    }

	[System.Runtime.CompilerServices.DontObfuscate]
	public class MarketFacilitationIndexIndicatorDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            MarketFacilitationIndexIndicatorDescriptionMetadata.Register(context);
        }
	}
}
