namespace Tormera.Common.WPF.Behaviors
{
    /// <summary>
    /// One column of a data grid: its id, the member it shows (or the key of its cell template),
    /// its localized heading, the name it is stored under, the grid view it belongs to and the
    /// member it sorts on (DisplayMember when none is given).
    /// </summary>
    public class ColumnDescriptor
    {
        public int Id { get; set; }

        public string DisplayMember { get; set; }

        public string CellTemplateKey { get; set; }

        public string LocalizedColumnName { get; set; }

        public string PropertyName { get; set; }

        public string GridViewName { get; set; }

        private string _sortPropertyName;

        public string SortPropertyName
        {
            get => _sortPropertyName ?? DisplayMember;
            set => _sortPropertyName = value;
        }
    }
}
