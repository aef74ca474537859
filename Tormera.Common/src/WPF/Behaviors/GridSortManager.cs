namespace Tormera.Common.WPF.Behaviors
{
    /// <summary>The sort order of a data grid over the columns of its column source, as one string that can be stored as a property.</summary>
    public class GridSortManager : NotifyPropertyChangedBase
    {
        private string _itemSortOrder = string.Empty;

        public GridSortManager(GridColumnSource columnSource)
        {
            ColumnSource = columnSource;
        }

        public GridColumnSource ColumnSource { get; }

        public string ItemSortOrder
        {
            get => _itemSortOrder;
            set => SetField(ref _itemSortOrder, value ?? string.Empty);
        }
    }
}
