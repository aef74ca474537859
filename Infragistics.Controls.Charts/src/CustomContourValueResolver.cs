using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Defines contour levels based on custom settings and values. Use
    /// the <see cref="GetCustomContourValues"/> event to provide the contour values.
    /// </summary>
    public class CustomContourValueResolver : ContourValueResolver
    {
        #region Constructor ------------------------------------------------->

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomContourValueResolver"/> class.
        /// </summary>
        public CustomContourValueResolver()
            : base()
        {
        }
        #endregion Constructor

        #region Methods ----------------------------------------------------->

        /// <summary>
        /// Returns an <see cref="IEnumerable&lt;T&gt;"/> of doubles representing the 
        /// contour levels that can exist within the value column specified.
        /// </summary>
        /// <param name="valueColumn">The <see cref="IFastItemColumn{T}"/> containing the values.</param>
        public override IEnumerable<double> GetContourValues( Infragistics.IFastItemColumn<double> valueColumn )
        {
            CustomContourValueResolverEventArgs args =
                new CustomContourValueResolverEventArgs( valueColumn );

            this.OnGetCustomContourValues( args );

            if ( args.ContourValuesEnumerable != null )
                return args.ContourValuesEnumerable;

            return new double[ 0 ];
        }
        #endregion Methods

        #region Events ------------------------------------------------------>

        /// <summary>
        /// Occurs when there is a need to determine the contour values to be used.
        /// </summary>
        public event CustomContourValueResolverEventHandler GetCustomContourValues;
        private void OnGetCustomContourValues( CustomContourValueResolverEventArgs e )
        {
            if ( this.GetCustomContourValues != null )
                this.GetCustomContourValues( this, e );
        }
        #endregion Events

    }

    /// <summary>
    /// <see cref="EventArgs"/> to contain a collection of contour values
    /// that can exist within the value column specified.
    /// </summary>
    [TSWidget]
    [HybridJavaWidget]
    public sealed class CustomContourValueResolverEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomContourValueResolverEventArgs"/> class.
        /// </summary>
        internal CustomContourValueResolverEventArgs( IFastItemColumn<double> valueColumn )
        {
            this.ValueColumn = valueColumn;
        }

        /// <summary>
        /// Gets the value column that represents the available data.
        /// </summary>
        [TSSuppressWidgetMember]
        public IFastItemColumn<double> ValueColumn { get; private set; }

        /// <summary>
        /// Gets or sets an <see cref="IEnumerable&lt;T&gt;"/> of <see cref="double"/>
        /// representing all the contour values available.
        /// </summary>
        [TSSuppressWidgetMember]
        public IEnumerable<double> ContourValuesEnumerable { get; set; }

    }
}
