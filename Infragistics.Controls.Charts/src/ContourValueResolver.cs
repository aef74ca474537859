using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Windows;
using Infragistics;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a base concrete class for strategies to compute the value V axis format.
    /// </summary>
    [XamWrapper]
    [TSWidget]
    [HybridJavaWidget]
    [TSEmitModuleDefinitions]
    public abstract class ContourValueResolver : DependencyObject
    {
        /// <summary>
        /// A method which may be implemented in derived classes which computes the V axis format to use.
        /// </summary>
        /// <param name="valueColumn">The value column of the series provides the minimum and maximum.</param>
        /// <returns>Value of the format to use (axis has further logic for the low and upper limit: it can not be less than the deterministic minimum, or greater).</returns>
        [TSSuppressWidgetMember]
        public abstract IEnumerable<double> GetContourValues(IFastItemColumn<double> valueColumn);

        /// <summary>
        /// A method which must be called by subclasses when any resolution criteria relevant to determining the resolved format has changed.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        protected virtual void PropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            if (Updated != null)
            {
                Updated(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Occurs when one of the criteria used to resolve the due interval is updated.
        /// </summary>
        public event EventHandler<EventArgs> Updated;
    }
}
