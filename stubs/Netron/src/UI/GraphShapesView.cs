/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. The palette: lists the shapes of the loaded libraries (grouped by category) and lets the
 * user drag one onto a graph control, which creates it by its key.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Netron.GraphLib.Configuration;

namespace Netron.GraphLib.UI
{
	public class GraphShapesView : ListView, ISupportInitialize
	{
		public GraphObjectsLibraryCollection Libraries { get; } = new GraphObjectsLibraryCollection();

		public void AddLibraryFromAssembly(Assembly assembly)
		{
			if (Libraries.Any(l => l.Assembly == assembly))
			{
				return;
			}

			var library = new GraphObjectsLibrary(assembly);
			Libraries.Add(library);
			foreach (var summary in library.ShapeSummaries)
			{
				var category = string.IsNullOrEmpty(summary.Category) ? string.Empty : summary.Category;
				var group = Groups.Cast<ListViewGroup>().FirstOrDefault(g => g.Name == category) ?? Groups.Add(category, category);
				Items.Add(new ListViewItem(summary.Name, group) { Tag = summary.Key, ToolTipText = summary.Description });
			}
		}

		public void ShowAs(ShapesView view)
		{
			View = view == ShapesView.TreeList ? View.List : View.LargeIcon;
			ShowGroups = view == ShapesView.TreeList;
			ShowItemToolTips = true;
		}

		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			if (e.Item is ListViewItem item && item.Tag is string key)
			{
				DoDragDrop(key, DragDropEffects.Copy);
			}

			base.OnItemDrag(e);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
