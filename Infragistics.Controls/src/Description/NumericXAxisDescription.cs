/*
 * Adds no properties of its own to StraightNumericAxisBaseDescription. It only reports
 * "NumericXAxis", the key its metadata class registers it under.
 */
using System.Runtime.CompilerServices;
using System;

namespace Infragistics.Controls.Description
{

    [DontHide]
    [DontObfuscate]
    public class NumericXAxisDescription : StraightNumericAxisBaseDescription
    {
        public override string Type
        {
            get
            {
                return "NumericXAxis";
            }
        }
#region Members

        public NumericXAxisDescription()
        {
        }

#endregion

    }
}
