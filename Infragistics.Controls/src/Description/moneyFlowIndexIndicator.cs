/*
 * Describes the money flow index indicator, which adds an integer Period to the strategy-based
 * indicator settings, and registers it. The setter stores the value and calls MarkDirty with
 * "Period". FillMetadata copies the base entries and then tags that same key as Number:int.
 * Register builds the static table on first use, then files a factory and the table under
 * "MoneyFlowIndexIndicator". The Module class forwards to Register.
 */
using System;
using Infragistics.Controls.Charts;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class MoneyFlowIndexIndicatorDescription : StrategyBasedIndicatorDescription
	{
        #region Constructors
        public override string Type
        {
            get{ return "MoneyFlowIndexIndicator"; }
        }

        public MoneyFlowIndexIndicatorDescription() : base()
        {
        }
		#endregion
		#region Public Properties

        /// <summary>
        /// Defaults to 0 until set. No range check is applied, so zero or negative periods are
        /// stored as given.
        /// </summary>
        int _period;
        
        [System.Runtime.CompilerServices.ClientName("period")]
        public int Period
        {
            get
            {
                return this._period;
            }
            set
            {
                this._period = value;
                this.MarkDirty("Period");
            }
        }
		#endregion
	}

    public class MoneyFlowIndexIndicatorDescriptionMetadata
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

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

			// Base entries are copied first so that Period is added on top; a base key named
			// Period would be replaced by this Number:int tag.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			
			metadata["Period"] = "Number:int";
			
		}        
        /// <summary>Register description constructors and type metadata to context.</summary>
        /// <param name="context">The context for registrations.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("MoneyFlowIndexIndicator", () => { return new MoneyFlowIndexIndicatorDescription(); });
            context.Register("MoneyFlowIndexIndicator", _metadata);
        }
    }

	[System.Runtime.CompilerServices.DontObfuscate]
	public class MoneyFlowIndexIndicatorDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            MoneyFlowIndexIndicatorDescriptionMetadata.Register(context);
        }
	}
}
