/*
 * Predicate delegate that takes an item and returns a bool.
 */
namespace Infragistics.Controls.DataSource.Implementation
{
	internal delegate bool RearrangedListViewFilter(object item);
}
