using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Editors.Primitives;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Provides a class for the <see cref="XamPropertyGrid.BrushResourcesRequested"/> event.
    /// </summary>
	public class BrushResourcesEventArgs : CancellableEventArgs
	{
        #region Constructor
        internal BrushResourcesEventArgs(PropertyGridPropertyItem propertyItem, List<PropertyGridBrushResourceItem> brushResources)
		{            
			this.BrushResources = brushResources;
            this.PropertyItem = propertyItem;
            this.AutomaticallyIncludeSystemBrushResources = false;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the user defined list of <see cref="PropertyGridBrushResourceItem"/>s.
        /// </summary>
        public List<PropertyGridBrushResourceItem> BrushResources { get; private set; }

        /// <summary>
        /// Returns the parent of the editor in which the <see cref="BrushResourcesEventArgs"/> event was raised.            
        /// </summary>
        public PropertyGridPropertyItem PropertyItem { get; private set; }

        /// <summary>
        /// Indicates whether or not the <see cref="XamPropertyGrid"/>
        /// will dynamically create <see cref="PropertyGridBrushResourceItem"/>s
        /// for all of the known brush resources.
        /// </summary>
        public bool AutomaticallyIncludeSystemBrushResources { get; set; }
        #endregion

    }

	/// <summary>
	/// Provides a class for the <see cref="XamPropertyGrid.BrushResourceInvoked"/> and <see cref="XamPropertyGrid.BrushResourceEntered"/> events.
	/// </summary>
	public class BrushResourceEventArgs : EventArgs
	{
		#region Constructor
        internal BrushResourceEventArgs(PropertyGridPropertyItem propertyItem, PropertyGridBrushResourceItem brushResource)
		{
			this.BrushResource = brushResource;
            this.PropertyItem = propertyItem;
        }
		#endregion

        #region Public Properties

        /// <summary>
		/// Returns the invoked <see cref="PropertyGridBrushResourceItem"/>.
		/// </summary>
		public PropertyGridBrushResourceItem BrushResource { get; private set; }

        /// <summary>
        /// Returns the <see cref="PropertyGridBrushResourceItem.GridPropertyItem"/>            
        /// </summary>
        public PropertyGridPropertyItem PropertyItem { get; private set; }
        #endregion
    }

	/// <summary>
	/// Provides a class for the <see cref="XamPropertyGrid.PropertiesGenerated"/> event
	/// </summary>
	public class PropertiesGeneratedEventArgs : EventArgs
	{
		#region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertiesGeneratedEventArgs"/> class.
        /// </summary>
		public PropertiesGeneratedEventArgs()
		{
		}
		#endregion
	}

	/// <summary>
	/// Provides a class for the <see cref="XamPropertyGrid.CommandExecuted"/> event.
	/// </summary>
	public class PropertyGridCommandExecutedEventArgs : EventArgs
	{
		#region Members

		private readonly PropertyGridCommandType _command;
		private readonly object _commandParameter;
		private readonly FrameworkElement _sourceElement;

		#endregion // Members

		#region Constructor

		internal PropertyGridCommandExecutedEventArgs( PropertyGridCommandType command,
													   object commandParameter,
													   FrameworkElement sourceElement )
		{
			_command = command;
			_commandParameter = commandParameter;
			_sourceElement = sourceElement;
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// Gets the command for which this event was raised.
		/// </summary>
		public PropertyGridCommandType Command
		{
			get { return _command; }
		}

		/// <summary>
		/// Gets the command parameter associated with the command.
		/// </summary>
		public object CommandParameter
		{
			get { return _commandParameter;}
		}

		/// <summary>
        /// Gets the source element of the command.
		/// </summary>
		public FrameworkElement SourceElement
		{
			get { return _sourceElement;}
		}

		#endregion // Properties
	}
    
    /// <summary>
    /// Provides a class for the <see cref="XamPropertyGrid.CommandExecuting"/> event.
    /// </summary>
    public class PropertyGridCommandExecutingEventArgs : CancellableEventArgs
    {
		#region Members

		private readonly PropertyGridCommandType _command;
		private readonly object _commandParameter;
		private readonly FrameworkElement _sourceElement;

		#endregion // Members

        #region Constructor

		internal PropertyGridCommandExecutingEventArgs( PropertyGridCommandType command,
													    object commandParameter,
													    FrameworkElement sourceElement )
		{
			_command = command;
			_commandParameter = commandParameter;
			_sourceElement = sourceElement;
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// Gets the command for which this event was raised.
		/// </summary>
		public PropertyGridCommandType Command
		{
			get { return _command; }
		}

		/// <summary>
		/// Gets the command parameter associated with the command.
		/// </summary>
		public object CommandParameter
		{
			get { return _commandParameter;}
		}

		/// <summary>
        /// Gets the source element of the command.
		/// </summary>
		public FrameworkElement SourceElement
		{
			get { return _sourceElement;}
		}

		#endregion // Properties
	}
    
	/// <summary>
	/// Provides a class for the <see cref="XamPropertyGrid.PropertyItemGenerated"/> event.
	/// </summary>
	public class PropertyItemEventArgs : EventArgs
	{
		#region Constructor
		public PropertyItemEventArgs(PropertyGridPropertyItem propertyItem)
		{
			CoreUtilities.ValidateNotNull(propertyItem, "propertyItem");

			this.PropertyItem = propertyItem;
		}
		#endregion

		/// <summary>
		/// The <see cref="PropertyGridPropertyItem"/> instance.
		/// </summary>
		public PropertyGridPropertyItem PropertyItem { get; private set; }
	}

	/// <summary>
	/// Provides a class for the <see cref="XamPropertyGrid.SelectedItemChanged"/> event.
	/// </summary>
	public class SelectedItemChangedEventArgs : EventArgs
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the SelectedItemChangedEventArgs class.
		/// </summary>
		public SelectedItemChangedEventArgs(PropertyGridItem oldSelectedItem, PropertyGridItem newSelectedItem)
		{
			this.OldSelectedItem = oldSelectedItem;
			this.NewSelectedItem = newSelectedItem;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Returns the <see cref="PropertyGridPropertyItem"/> 
		/// that has been selected in the <see cref="XamPropertyGrid"/>.
		/// </summary>
		public PropertyGridItem NewSelectedItem { get; private set; }

		/// <summary>
		/// Returns the previously selected <see cref="PropertyGridPropertyItem"/>
		/// in the <see cref="XamPropertyGrid"/>.
		/// </summary>
		public PropertyGridItem OldSelectedItem { get; private set; }
		#endregion
	}

	/// <summary>
	/// Provides a class for the <see cref="XamPropertyGrid.SelectedObjectsChanged"/> event.
	/// </summary>
	public class SelectedObjectsChangedEventArgs : EventArgs
	{
		#region Constructor
		public SelectedObjectsChangedEventArgs()
		{}
		#endregion
	}
}
