using System;
using System.Windows.Input;
using System.Windows;
using Infragistics.Controls;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// A command source for creating source elements associated with InvokeCommandBase-based commands of the PropertyGridCommandType type.
	/// </summary>
	public class PropertyGridCommandSource : CommandSource
	{
		/// <summary>
		/// Initializes a new instance of the PropertyGridCommandSource class.
		/// </summary>
		public PropertyGridCommandSource()
		{
			if (null == _pendingNotifyCanExecute)
			{
				_pendingNotifyCanExecute = Dispatcher.BeginInvoke(new System.Threading.SendOrPostCallback(PropertyGridCommandSource.DelayedCanExecuteChanged), new object[1]);
			}
		}

		/// <summary>
		/// Gets or sets the command type represented by the PropertyGridCommandSource object.
		/// </summary>
		public PropertyGridCommandType CommandType { get; set; }

		/// <summary>
		/// Overrides base
		/// </summary>
		/// <returns></returns>
		protected override ICommand ResolveCommand()
		{
			return new PropertyGridCommand(this.CommandType);
		}

		[ThreadStatic]
		static System.Windows.Threading.DispatcherOperation _pendingNotifyCanExecute;
		private static void DelayedCanExecuteChanged(object param)
		{
			_pendingNotifyCanExecute = null;
			CommandSourceManager.NotifyCanExecuteChanged(typeof(PropertyGridCommand));
		}
	}
}
