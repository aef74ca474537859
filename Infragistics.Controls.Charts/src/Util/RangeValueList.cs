/*
 * Presents a pair of high and low columns as one read-only list of doubles, where each element is
 * the midpoint of the pair when both values exist. Every read goes to the wrapped lists, so later
 * changes to them show up immediately. Count follows the longer column, and positions past the end
 * of the shorter one fall back to the single value available.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts.Util
{
    /// <summary>
    /// A helper class that is used alongisde Bar charts to calculate Y values if only given the parameters for the bar charts which are the Begins and Ends column.
    /// This class overrides the indexer property so it would calculate Y values from Begins and Ends Value in a merged way that is appropriate for the Bar charts.
    /// For generic series which is not a Bar chart, elementary Values should be used.
    /// </summary>
    internal class RangeValueList : IList<double>
    {

        /// <summary>
        /// Either column may be null; the indexer and Count treat a null column as empty.
        /// </summary>
        IList<double> _highColumn;
        IList<double> _lowColumn;

        public RangeValueList(IList<double> highColumn, IList<double> lowColumn)
        {
            _highColumn = highColumn;
            _lowColumn = lowColumn;
        }

        #region IList Members

        public int IndexOf(double item)
        {
            throw new NotImplementedException();
        }

        public void Insert(int index, double item)
        {
            throw new NotImplementedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotImplementedException();
        }

        public double this[int index]
        {
            get
            {
                // Both values start as NaN, so an index out of range or a null column counts as
                // missing. With high 10 and low 4 the result is 7; with high 10 and low NaN it is
                // 10; with both missing it is NaN.
                double d1 = double.NaN;
                double d2 = double.NaN;
                if (_highColumn != null && index >= 0 && index < _highColumn.Count)
                {
                    d1 = _highColumn[index];
                }
                if (_lowColumn != null && index >= 0 && index < _lowColumn.Count)
                {
                    d2 = _lowColumn[index];
                }
                bool bNanD1 = double.IsNaN(d1);
                bool bNanD2 = double.IsNaN(d2);
                if (!bNanD1 && !bNanD2)
                {
                    return (d1 + d2) / 2.0;
                }

                if (!bNanD1)
                {
                    return d1;
                }

                if (!bNanD2)
                {
                    return d2;
                }

                return double.NaN;
            }
            // Assignments are ignored, which matches IsReadOnly.
            set
            {
                //Read only
            }
        }

        #endregion

        #region ICollection Members

        public void Add(double item)
        {
            throw new NotImplementedException();
        }

        public void Clear()
        {
            throw new NotImplementedException();
        }

        public bool Contains(double item)
        {
            throw new NotImplementedException();
        }

        public void CopyTo(double[] array, int arrayIndex)
        {
            throw new NotImplementedException();
        }

        public int Count
        {
            get 
            {
                // With 5 high values and 3 low values, Count is 5, and indices 3 and 4 return the
                // high values alone.
                int iHigh=0;
                int iLow=0;
                if(_highColumn != null)
                {
                    iHigh = _highColumn.Count;
                }
                if(_lowColumn != null)
                {
                    iLow=_lowColumn.Count;
                }
                return Math.Max(Math.Max(0,iHigh),iLow); 
            }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public bool Remove(double item)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator<double> GetEnumerator()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IEnumerable Members
        [JSEmitIgnore()]
        IEnumerator IEnumerable.GetEnumerator()
        {
            throw new NotImplementedException();
        }
        #endregion
    }



}
