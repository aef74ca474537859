/*
 * Immutable id and display-name pair, plus an observable collection type to bind lists of them.
 */
using System.Collections.ObjectModel;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
	public class ComboItemCollection : ObservableCollection<ComboItem>
	{
	}

	public class ComboItem
	{
		public string Id { get; }
		public string Name { get; }

		public ComboItem(string id, string name)
		{
			Id = id;
			Name = name;
		}
	}
}
