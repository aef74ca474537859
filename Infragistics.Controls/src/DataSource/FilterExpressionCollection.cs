/*
 * Gives filter expressions a named collection type with an empty constructor and no members of its
 * own; all behavior comes from SyncableObservableCollection of IFilterExpression.
 */
using Infragistics.Controls.DataSource;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    [DontHide]
    [DontObfuscate]
    [XamWidget]
    [UwpWidget]
    [WidgetTreatAsCollection("Infragistics.Controls.DataSource.IFilterExpression")]
    public class FilterExpressionCollection : SyncableObservableCollection<IFilterExpression> {
        public FilterExpressionCollection() {
        }
    }
}
