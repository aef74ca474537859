/*
 * Bindable check-list entries: CheckItem holds an id, display name and selection flag, each setter
 * going through the base class's SetField, and CheckItemCollection is an observable list of them
 * for binding.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
	public class CheckItemCollection : ObservableCollection<CheckItem>
	{
	}

	public class CheckItem : Tormera.Common.NotifyPropertyChangedBase
	{
		private string _id;
		private string _name;
		private bool _isSelected = false;

		#region Properties

		public string Id
		{
			get { return _id; }
			set { SetField(ref _id, value); }
		}

		public string Name
		{
			get { return _name; }
			set { SetField(ref _name, value); }
		}

		public bool IsSelected
		{
			get { return _isSelected; }
			set { SetField(ref _isSelected, value); }
		}

		#endregion

		public CheckItem()
		{ }

		/// <summary>
		/// Assigns the backing fields directly, bypassing SetField, so the new item starts
		/// unselected.
		/// </summary>
		public CheckItem(string id, string name)
		{
			_id = id;
			_name = name;
			_isSelected = this.IsSelected;
		}
	}
}
