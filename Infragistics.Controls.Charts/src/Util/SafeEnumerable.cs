/*
 * Wraps a sequence of doubles and yields it lazily, with every infinity or NaN replaced by 0; a
 * null source yields an empty sequence. Each enumeration reads the source again.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.Util
{
    internal class SafeEnumerable : IEnumerable<Double>
    {
        private IEnumerable<Double> _target;

        public SafeEnumerable(IEnumerable<Double> target)
        {
            this._target = target;
        }

        /// <summary>
        /// For example, 1.5 stays 1.5, while NaN and positive or negative infinity become 0.
        /// </summary>
        internal Double MakeSafe(Double value)
        {
            if (Double.IsInfinity(value) || Double.IsNaN(value))
            {
                return 0;
            }
            return value;
        }

        [System.Runtime.CompilerServices.CatchesAllAttribute]
        private IEnumerable<Double> MakeSafe()
        {
            if (this._target == null)
            {
                yield break;
            }
            foreach (Double item in this._target)
            {
                yield return this.MakeSafe(item);
            }
        }

        public IEnumerator<Double> GetEnumerator()
        {
            return this.MakeSafe().GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
