/*
 * Exposes what category-based drawing needs from a series: a host reference value, a collision
 * detector, the current category mode, a category scaler for indexes and a plain scaler for
 * values, a bucketizer, and flags for marker fidelity and unknown values.
 */
namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using Infragistics.Controls.Charts.Util;

    [SwiftClassBoundInterface]
    internal interface IIsCategoryBased
    {
        double GetHostReferenceValue();
        IDetectsCollisions ProvideCollisionDetector();

        CategoryMode CurrentCategoryMode
        {
            get;
        }

        ICategoryScaler Scaler
        {
            get;
        }

        IScaler YScaler
        {
            get;
        }

        IBucketizer Bucketizer
        {
            get;
        }

        /// <summary>
        /// Reports the current mode 2 index as an int alongside the category mode.
        /// </summary>
        int CurrentMode2Index
        {
            get;
        }

        bool UseHighMarkerFidelity
        {
            get;
        }

        bool MayContainUnknowns
        {
            get;
        }
    }
}
