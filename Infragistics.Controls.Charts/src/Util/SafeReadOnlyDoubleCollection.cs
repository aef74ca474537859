/*
 * Presents a list of doubles read-only and replaces infinite or NaN values on read with a chosen
 * substitute. The one-argument constructor leaves that substitute at 0. The indexer and CopyTo
 * apply the substitute, while IndexOf and Contains search the raw values, so a NaN entry is never
 * found by searching for the substitute. The wrapper is a ReadOnlyCollection view, so later
 * changes to the source list show through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections;

namespace Infragistics.Controls.Charts.Util
{
    public class SafeReadOnlyDoubleCollection : IList<double>
    {
        private ReadOnlyCollection<Double> _target;
        private Double _safeValue;


        internal Double MakeSafe(Double value)
        {
            if (Double.IsInfinity(value) || Double.IsNaN(value))
            {
                return this._safeValue;
            }
            return value;
        }

        public SafeReadOnlyDoubleCollection(IList<double> target)
        {
            this._target = new ReadOnlyCollection<Double>(target);
        }

        public SafeReadOnlyDoubleCollection(IList<double> target, Double safeValue)
        {
            this._target = new ReadOnlyCollection<Double>(target);
            this._safeValue = safeValue;
        }

        public int IndexOf(double item)
        {
            return this._target.IndexOf(item);
        }

        /// <summary>
        /// This and the other write members go through ReadOnlyCollection's explicit interface,
        /// which throws NotSupportedException; IsReadOnly reports true to match.
        /// </summary>
        public void Insert(int index, double item)
        {
            ((IList<double>)this._target).Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            ((IList<double>)this._target).RemoveAt(index);
        }

        public double this[int index]
        {
            get
            {
                return this.MakeSafe(this._target[index]);
            }
            set
            {
                ((IList<double>)this._target)[index] = value;
            }
        }

        public void Add(double item)
        {
            ((ICollection<double>)this._target).Add(item);
        }

        public void Clear()
        {
            ((ICollection<double>)this._target).Clear();
        }

        public bool Contains(double item)
        {
            return this._target.Contains(item);
        }

        public void CopyTo(double[] array, int arrayIndex)
        {
            // Copying stops when either the collection or the array runs out, so a short array is
            // partly filled instead of throwing. For example, 5 items copied into 3 free slots
            // copy only the first 3, each after substitution.
            for (int i = 0; i < this.Count && arrayIndex + i < array.Length; i++)
            {
                array[arrayIndex + i] = this[i];
            }
        }

        public int Count
        {
            get
            {
                return this._target.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return ((ICollection<double>)this._target).IsReadOnly;
            }
        }

        public bool Remove(double item)
        {
            return ((ICollection<double>)this._target).Remove(item);
        }

        public IEnumerator<double> GetEnumerator()
        {
            // Enumeration uses SafeEnumerable's rule, which turns invalid values into 0 whatever
            // substitute was given here.
            return new SafeEnumerable(this._target).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
