/*
 * A templated control that shows brush resources as a tree of groups and brushes, and reports a
 * chosen brush through an internal event. Initialize may be called before the template exists; its
 * arguments are then stored and replayed from OnApplyTemplate once the tree part is found. Each
 * initialization can append the SystemColors brushes, groups the items by group type, and
 * afterwards expands the group nodes and makes them unfocusable. Selecting a brush raises
 * BrushResourceItemSelected, and ClearTreeViewSelection removes such a selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Editors
{
	[TemplatePart(Name = TreeView_PartName, Type = typeof(TreeView))]
	public class PropertyGridBrushResourcesTreeViewControl : Control
	{
		#region Member Variables

		private const string TreeView_PartName = "PART_TreeView";
		private TreeView _treeView;
		/// <summary>
		/// True while an Initialize call waits for the template; the next two fields hold its
		/// arguments. The expand flag is not stored, because replay always expands.
		/// </summary>
		private bool _initializationPending;
		private List<PropertyGridBrushResourceItem> _pendingResourceItems;
		private bool _pendingAutomaticallySystemBrushResources;

		#endregion // Member Variables

		#region Constructor

		static PropertyGridBrushResourcesTreeViewControl()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
				typeof(PropertyGridBrushResourcesTreeViewControl),
				new FrameworkPropertyMetadata(
					typeof(PropertyGridBrushResourcesTreeViewControl)
				)
			);
		}

		public PropertyGridBrushResourcesTreeViewControl()
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		public override void OnApplyTemplate()
		{
			// Unhooks the old tree before a reapplied template replaces it, so the handler is not
			// left on a discarded part or attached twice.
			if (null != this._treeView)
			{
				this._treeView.SelectedItemChanged -= OnTreeViewSelectedItemChanged;
			}

			base.OnApplyTemplate();

			this._treeView = base.GetTemplateChild(TreeView_PartName) as TreeView;
			// A template without the tree part is rejected with a localized message that names the
			// part and both control types.
			if (null == this._treeView)
			{
				throw new InvalidOperationException(
					PropertyGridUtilities.GetString(
						"LE_MissingTemplatePart",
						TreeView_PartName,
						typeof(PropertyGridBrushResourcesTreeViewControl).Name,
						typeof(PropertyGridBrushEditorControl).Name
					)
				);
			}

			// Replays a deferred Initialize with the stored list, which is the caller's own list
			// object.
			if (this._initializationPending)
			{
				this.Initialize(
					this._pendingResourceItems,
					this._pendingAutomaticallySystemBrushResources,
					true // Always force expanding initialized groups when a template has just been applied
				);
			}

			// The handler is attached only after the part is known to exist.
			this._treeView.SelectedItemChanged += OnTreeViewSelectedItemChanged;
		}

		#endregion // Base Class Overrides

		#region Internal Methods

		internal void ClearTreeViewSelection()
		{
			if (null == this._treeView)
			{
				return;
			}

			// Each item is cast to a group, which holds because ItemsSource is always built by
			// GroupsFromResourceItems. Groups or brushes without a generated container are
			// skipped. break only leaves the inner loop, so every group is searched for its first
			// selected brush.
			foreach (PropertyGridBrushGroupItem group_item in this._treeView.Items)
			{
				var tree_view_item = this._treeView.ItemContainerGenerator.ContainerFromItem(group_item) as TreeViewItem;

				if (null != tree_view_item && null != group_item && null != group_item.Items)
				{
					foreach (PropertyGridBrushResourceItem item in group_item.Items)
					{
						if (null != item)
						{
							TreeViewItem tree_view_tem = tree_view_item.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
							if (null != tree_view_tem && tree_view_tem.IsSelected)
							{
								tree_view_tem.IsSelected = false;
								break;
							}
						}
					}
				}
			}
		}

		internal void Initialize(List<PropertyGridBrushResourceItem> resourceItems, bool automaticallyAddSystemBrushResources = true, bool automaticallyExpandGroupItems = true)
		{
			// Without the tree, the arguments are kept for OnApplyTemplate and nothing else
			// happens; automaticallyExpandGroupItems is dropped here.
			if (null == this._treeView)
			{
				this._initializationPending = true;
				this._pendingResourceItems = resourceItems;
				this._pendingAutomaticallySystemBrushResources = automaticallyAddSystemBrushResources;
				return;
			}

			this._initializationPending = false;

			if (automaticallyAddSystemBrushResources)
			{
				// Every public SystemColors property whose name ends in "Brush" is appended to the
				// caller's list in the System group. Reusing the same list for a second call
				// therefore adds them again.
				foreach (PropertyInfo propertyInfo in typeof(SystemColors).GetProperties().Where(p => { return p.Name.EndsWith("Brush"); }).ToList())
				{
					resourceItems.Add(
						new PropertyGridBrushResourceItem
						{
							GroupType = PropertyGridBrushGroupType.System,
							Name = propertyInfo.Name,
							Brush = propertyInfo.GetValue(null, null) as Brush
						}
					);
				}
			}

			this._treeView.ItemsSource = PropertyGridBrushResourcesTreeViewControl.GroupsFromResourceItems(resourceItems);

			// Runs later on the dispatcher at Loaded priority, after layout. A group whose container
			// ContainerFromItem cannot yet return is left unexpanded and focusable.
			this.Dispatcher.BeginInvoke(
				new Action(() =>
				{
					foreach (var item in this._treeView.Items)
					{
						if (item is PropertyGridBrushGroupItem)
						{
							var treeViewItem = this._treeView.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
							if (null != treeViewItem)
							{
								if (automaticallyExpandGroupItems)
								{
									treeViewItem.IsExpanded = true;
								}

								// Group headers cannot take focus, so keyboard focus goes to brush
								// entries.
								treeViewItem.Focusable = false;
							}
						}
					}
				}),
				System.Windows.Threading.DispatcherPriority.Loaded
			);
		}

		#endregion // Internal Methods

		#region Private Methods

		/// <summary>
		/// Builds one group per distinct GroupType and adds each brush to the group of its type.
		/// For example, two System items and one item of another type give two groups, with the
		/// System group holding two brushes.
		/// </summary>
		private static IEnumerable<PropertyGridBrushGroupItem> GroupsFromResourceItems(IEnumerable<PropertyGridBrushResourceItem> brushResourceItems)
		{
			var dictionary = new Dictionary<PropertyGridBrushGroupType, PropertyGridBrushGroupItem>();

			foreach (PropertyGridBrushResourceItem item in brushResourceItems)
			{
				var groupType = item.GroupType;
				PropertyGridBrushGroupItem groupItem = null;

				if (dictionary.TryGetValue(groupType, out groupItem))
				{
					groupItem.AddItem(item);
				}
				else
				{
					var tmpGroupItem = new PropertyGridBrushGroupItem(groupType);
					tmpGroupItem.AddItem(item);
					dictionary.Add(item.GroupType, tmpGroupItem);
				}
			}

			return dictionary.Values.ToList();
		}

		#endregion // Private Methods

		#region Event handler methods

		private void OnTreeViewSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			// If the value is a PropertyGridBrushResourceItem, ensure that we notify listeners
			PropertyGridBrushResourceItem itemValue = e.NewValue as PropertyGridBrushResourceItem;

			// Only brush entries raise the event. Selecting a group header, or a selection cleared
			// to null, raises nothing.
			if (null != itemValue)
			{
				this.RaiseBrushResourceItemSelected(
					new BrushResourceItemSelectedEventArgs(itemValue)
				);
			}
		}
		
		#endregion // Event handler methods

		#region Events

		internal event EventHandler<BrushResourceItemSelectedEventArgs> BrushResourceItemSelected;

		internal void OnBrushResourceItemSelected(BrushResourceItemSelectedEventArgs args)
		{
			// The handler is copied to a local first, so an unsubscribe between the null check and
			// the call cannot lead to invoking null.
			var handler = BrushResourceItemSelected;

			if (null != handler)
			{
				handler(this, args);
			}
		}

		internal void RaiseBrushResourceItemSelected(BrushResourceItemSelectedEventArgs args)
		{
			this.OnBrushResourceItemSelected(args);
		}

		#endregion // Events
	}
}
