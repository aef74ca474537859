/*
 * Abstract base for data series adapter rules: it holds a settable priority, does nothing on
 * evaluation and offers no primary axis label string until a subclass overrides these, and it
 * gives subclasses a string-array-to-list helper.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts.DataAdapters.Rules
{
    [DontHideAttribute]
       [DontObfuscateAttribute]
    public abstract class PriorityDataRule : IDataSeriesAdapterRule
    {
        #region IDataSeriesAdapterRule Members

        public int Priority { get; set; }

        public virtual void Evaluate(DataSeriesAdapterRunContext context)
        {
            // no-op
        }

        public virtual string GetPrimaryAxisLabelsString(DataSeriesAdapterRunContext context)
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Copies the names in array order; an empty array gives an empty list, and a null array
        /// throws when the foreach starts.
        /// </summary>
        internal List<string> ToList(string[] propNames)
        {
            List<string> list = new List<string>();

            foreach (string name in propNames)
                list.Add(name);

            return list;
        }
    }
}
