/*
 * Converts values between unscaled and scaled form. It works either on a single value or over
 * count entries of a list starting at startIndex, and those list methods return nothing. Bucket
 * values take a separate list of bucket indexes.
 */
namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Collections.Generic;

    [ObfuscationPrefix("j$")]
    internal interface IScaler
    {
		double GetUnscaledValue([TreatAsPX] double scaledValue, ScalerParams p);

        [TreatAsPX]
        double GetScaledValue(double unscaledValue, ScalerParams p);

        void GetScaledBucketValueList(IList<double[]> unscaledValues, IList<int> bucketIndexes, int startIndex, int count, ScalerParams p);
        void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p);
        void GetUnscaledValueList(IList<double> scaledValues, int startIndex, int count, ScalerParams p);

        /// <summary>
        /// Besides the conversions, IsInverted reports the scaler's direction and GetFullRange
        /// returns its whole range as a double array.
        /// </summary>
        bool IsInverted
        {
            get;
        }

        double[] GetFullRange();
    }
}
