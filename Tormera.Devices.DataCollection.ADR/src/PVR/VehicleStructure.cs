using Tormera.Devices.DataCollection.ADR.Utilities;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Per-axle values of a vehicle (its axle spacings or its axle weights), for up to
    /// <see cref="MaximumAxles"/> axles. Setting a value tells the vehicle that it holds this kind
    /// of detail.
    /// </summary>
    public class VehicleStructure : IReadOnlyList<int?>
    {
        /// <summary>Number of axle values a vehicle record keeps; a PVR record's further values are skipped.</summary>
        public const int MaximumAxles = 15;

        private readonly int?[] _values = new int?[MaximumAxles];
        private readonly Action _onSet;

        public VehicleStructure(Action onSet)
        {
            _onSet = onSet;
        }

        public int? this[int index]
        {
            get => _values[index];
            set
            {
                _values[index] = value;
                _onSet?.Invoke();
            }
        }

        public int Length => _values.Length;

        public int Count => _values.Length;

        public IEnumerator<int?> GetEnumerator() => ((IEnumerable<int?>)_values).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
