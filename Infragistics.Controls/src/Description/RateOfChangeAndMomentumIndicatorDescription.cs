/*
 * Strategy-based indicator description that adds an integer Period and reports
 * RateOfChangeAndMomentumIndicator as its type name and registration key.
 */
using Infragistics.Controls;
using System.Runtime.CompilerServices;
using System;
namespace Infragistics.Controls.Description
{
    [DontObfuscate][DontHide]
    public class RateOfChangeAndMomentumIndicatorDescription : Infragistics.Controls.Description.StrategyBasedIndicatorDescription
    {
        public override string Type
        {
            get
            {
                return "RateOfChangeAndMomentumIndicator";
            }
        }
        
        public RateOfChangeAndMomentumIndicatorDescription()
        {
        }
        
        /// <summary>
        /// Period is an int that starts at 0 and is stored without checks; the metadata types it as
        /// Number:int, not double.
        /// </summary>
        private int _period;
        [ClientName("period")]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                MarkDirty("Period");
            }
        }
    }
}
