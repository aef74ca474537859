/*
 * Identifies a callout by its data item and owning series, with equality and hashing over both, so
 * two keys built from the same item and series match.
 */
using System;
using System.Windows;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    internal class CalloutKey
    {
		public CalloutKey(object item, Series series)
        {
            this.Item = item;
            this.Series = series;
        }

        public object Item { get; set; }
        public Series Series { get; set; }

        /// <summary>
        /// Both Item and Series must be non-null here, since each one's GetHashCode is called.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Item.GetHashCode() ^ this.Series.GetHashCode();
        }

        public override bool Equals(object other)
        {
            CalloutKey calloutKey = other as CalloutKey;
            if (calloutKey == null)
                return base.Equals(other);

            return this.Item == calloutKey.Item && this.Series == calloutKey.Series;
        }
	}
}
