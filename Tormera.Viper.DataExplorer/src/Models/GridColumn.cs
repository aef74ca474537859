/*
 * A row in the column selector that holds a column's display name and whether it is checked as
 * visible.
 */
namespace Tormera.Viper.DataExplorer.Models
{
    public class GridColumn
    {
        public string Name { get; set; }

        public bool IsVisible { get; set; }

        public GridColumn()
        {
        }

        public GridColumn(string Name, bool IsVisible)
        {
            this.Name = Name;
            this.IsVisible = IsVisible;
        }
    }
}
