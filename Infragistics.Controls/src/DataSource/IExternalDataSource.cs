/*
 * Exposes three read-only overrides for sorting, filtering and grouping support.
 */
namespace Infragistics.Controls.DataSource
{
	internal interface IExternalDataSource
	{
		bool IsSortingSupportedOverride { get; }
		bool IsFilteringSupportedOverride { get; }
		bool IsGroupingSupportedOverride { get; }
	}
}
