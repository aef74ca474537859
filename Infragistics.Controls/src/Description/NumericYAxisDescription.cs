/*
 * Adds no properties of its own to StraightNumericAxisBaseDescription. It only reports
 * "NumericYAxis", the key its metadata class registers it under.
 */
using System.Runtime.CompilerServices;
using System;

namespace Infragistics.Controls.Description
{

    [DontHide]
    [DontObfuscate]
    public class NumericYAxisDescription : StraightNumericAxisBaseDescription
    {
        public override string Type
        {
            get
            {
                return "NumericYAxis";
            }
        }
#region Members

        public NumericYAxisDescription()
        {
        }

#endregion

    }
}
