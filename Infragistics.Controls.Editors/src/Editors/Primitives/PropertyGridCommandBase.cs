using Infragistics.Controls;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// Abstract base class for commands that can be exposed by the PropertyGrid.
	/// </summary>
	public abstract class PropertyGridCommandBase : CommandBase
	{
		/// <summary>
		/// Executes the command on the specified property grid.
		/// </summary>
		/// <param name="ctrl"></param>
		/// <param name="parameter"></param>
		protected abstract void ExecuteCommand(XamPropertyGrid ctrl, object parameter);

		/// <summary>
		/// Implementation of the command should return true by default and should not vary
		/// depending on the parameter.
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public override bool CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// This method should not be overridden. Instead, implement the abstract ExecuteCommand 
		/// method. This command class will call into it when execution is possible.
		/// </summary>
		/// <param name="parameter"></param>
		public override void Execute(object parameter)
		{
			XamPropertyGrid propertyGrid = this.GetPropertyGrid(parameter);

			if (propertyGrid != null)
			{
				this.ExecuteCommand(propertyGrid, parameter);

				if (this.CommandSource != null)
					this.CommandSource.Handled = true;
			}
			base.Execute(parameter);
		}

		internal XamPropertyGrid GetPropertyGrid(object parameter)
		{
			XamPropertyGrid propertyGrid = parameter as XamPropertyGrid;
			if (propertyGrid == null)
			{
				CommandSource obj = base.CommandSource;
				if (obj != null)
					propertyGrid = obj.Target as XamPropertyGrid;

				// If the parameter is a property item then we can get the property grid from it. This 
				// at least makes the command somewhat usable w/o a CommandSource. This would be useful
				// in the case of peer providers where they can make available various sub-elements of 
				// the control (such as PropertyGridPropertyItems) and use them in the source of commands.
				//
				// Since they would not be associated with an command source (since they are not even
				// associated in the visual tree), that's why we're checking for the parameter being
				// the item itself.
				if (propertyGrid == null && parameter is PropertyGridPropertyItem)
					propertyGrid = ((PropertyGridPropertyItem)parameter).PropertyGrid;

				if (propertyGrid == null &&
					obj != null)
				{
					DependencyObject sourceElement = obj.SourceElement;
					// walk the logical tree up to actual source of the command
					while (sourceElement is ContentElement)
						sourceElement = LogicalTreeHelper.GetParent(sourceElement);

					// Now walk the visual tree to find the target property grid
					while (null != sourceElement && propertyGrid == null)
					{
						propertyGrid = sourceElement as XamPropertyGrid ??
											(sourceElement is FrameworkElement ? Commanding.GetCommandTarget(sourceElement as FrameworkElement) as XamPropertyGrid : null);

						DependencyObject parent = VisualTreeHelper.GetParent(sourceElement) ?? (sourceElement is FrameworkElement ? ((FrameworkElement)sourceElement).Parent : null);

						sourceElement = parent;
					}
				}
			}

			return propertyGrid;
		}
	}
} // Infragistics.Controls.Editors.Primitives
