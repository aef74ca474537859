/*
 * Three column holders that each expose a Values list. SetValues casts an untyped object to that
 * list type, so a value of any other type throws InvalidCastException, and null is stored as null.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.Util
{
    public class DoubleColumn
    {
        public IList<double> Values { get; set; }

        public void SetValues(object values)
        {
            this.Values = (IList<double>)values;
        }
    }

    public class StringColumn
    {
        public IList<String> Values { get; set; }

        public void SetValues(object values)
        {
            this.Values = (IList<String>)values;
        }
    }

    public class ObjectColumn
    {
        public IList<object> Values { get; set; }

        public void SetValues(object values)
        {
            this.Values = (IList<object>)values;
        }
    }
}
