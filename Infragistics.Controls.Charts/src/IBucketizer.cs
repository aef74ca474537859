/*
 * Internal contract that serves data buckets by index as value arrays, with a variant that
 * excludes unknowns, plus error values per column and the current bucket range information.
 */
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace Infragistics.Controls.Charts
{
    [SwiftClassBoundInterface]
    internal interface IBucketizer {
        double[] GetBucket(int index);
        double[] GetBucketWithoutUnknowns(int index);
        double GetErrorBucket(int index, IFastItemColumn<double> column);
        void GetBucketInfo(out int firstBucket, out int lastBucket, out int bucketSize, out double resolution);
    }
}
