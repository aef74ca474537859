/*
 * Supplies high and low columns that are each a new FastItemColumn built from null arguments,
 * created afresh on every read.
 */
namespace Infragistics.Controls.Charts
{
	internal class DefaultHighLowValueProvider : IHasHighLowValueCategory
	{
        public IFastItemColumn<double> HighColumn
        {
            get { return new Infragistics.FastItemColumn(null, null); }
        }

        public IFastItemColumn<double> LowColumn
        {
            get { return new Infragistics.FastItemColumn(null, null); }
        }
	}
}
