/*
 * Describes the moving average convergence divergence indicator, which adds three integer periods
 * to the strategy-based indicator settings, and registers it. Each period setter stores its value
 * and calls MarkDirty with its own name. FillMetadata copies the base entries and then adds the
 * same three names as Number:int keys. Register builds the static table on first use, marks it for
 * the context, and files a factory and the table under
 * "MovingAverageConvergenceDivergenceIndicator". The Module class forwards to Register.
 */
using System;
using Infragistics.Controls.Charts;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class MovingAverageConvergenceDivergenceIndicatorDescription : StrategyBasedIndicatorDescription
	{
        #region Constructors
        public override string Type
        {
            get{ return "MovingAverageConvergenceDivergenceIndicator"; }
        }

        public MovingAverageConvergenceDivergenceIndicatorDescription() : base()
        {
        }
		#endregion
		#region Public Properties

        /// <summary>
        /// The three periods are independent fields. Nothing here requires ShortPeriod to be less
        /// than LongPeriod, so a short period of 26 and a long period of 12 are stored as given.
        /// </summary>
        int _shortPeriod;
        
        [System.Runtime.CompilerServices.ClientName("shortPeriod")]
        public int ShortPeriod
        {
            get
            {
                return this._shortPeriod;
            }
            set
            {
                this._shortPeriod = value;
                this.MarkDirty("ShortPeriod");
            }
        }
        int _longPeriod;
        
        [System.Runtime.CompilerServices.ClientName("longPeriod")]
        public int LongPeriod
        {
            get
            {
                return this._longPeriod;
            }
            set
            {
                this._longPeriod = value;
                this.MarkDirty("LongPeriod");
            }
        }
        int _signalPeriod;
        
        [System.Runtime.CompilerServices.ClientName("signalPeriod")]
        public int SignalPeriod
        {
            get
            {
                return this._signalPeriod;
            }
            set
            {
                this._signalPeriod = value;
                this.MarkDirty("SignalPeriod");
            }
        }
		#endregion
	}

    public class MovingAverageConvergenceDivergenceIndicatorDescriptionMetadata
    {
        /// <summary>
        /// Built on the first call and reused for every context.
        /// </summary>
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returns early when the context already reports this table; with no nested types,
            // marking it is all that remains.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(metadata);
			
			// These keys have to match the literal names passed to MarkDirty in the setters.
			metadata["ShortPeriod"] = "Number:int";
			
			metadata["LongPeriod"] = "Number:int";
			
			metadata["SignalPeriod"] = "Number:int";
			
		}        
        /// <summary>Register description constructors and type metadata to context.</summary>
        /// <param name="context">The context for registrations.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The key matches the Type property. Each factory call returns a new description with
            // all three periods at 0.
            context.RegisterDescriptionConstructor("MovingAverageConvergenceDivergenceIndicator", () => { return new MovingAverageConvergenceDivergenceIndicatorDescription(); });
            context.Register("MovingAverageConvergenceDivergenceIndicator", _metadata);
        }
    }

	[System.Runtime.CompilerServices.DontObfuscate]
	public class MovingAverageConvergenceDivergenceIndicatorDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            MovingAverageConvergenceDivergenceIndicatorDescriptionMetadata.Register(context);
        }
	}
}
