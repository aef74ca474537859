/*
 * Provides two controls for the property grid. PropertyGridListEditorControl holds the property
 * item of a list-typed value and requires its template to supply the add-entry button.
 * PropertyGridPropertyItemView shows one property. When its template is applied it connects the
 * item's editor, checks its required parts, binds the options button's visibility to the grid and
 * tracks the item's IsSelected to switch visual states. Its focus, mouse and click handlers select
 * the item when the view gains focus, and a class handler moves focus from the hosting window back
 * into the grid. As a recyclable element it tears down its tracking, bindings and editor when
 * quiesced or discarded, and rebuilds them when awakened for an item.
 */
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace Infragistics.Controls.Editors.Primitives
{
	#region PropertyGridListEditorControl
	/// <summary>
	/// Provides the user interface for editing a list typed property item within a <see cref="XamPropertyGrid"/> control.
	/// </summary>
	/// <seealso cref="PropertyGridPropertyItem"/>
	[TemplatePart(Name = AddListEntryButton_PartName, Type = typeof(Button))]
	public class PropertyGridListEditorControl : Control
	{
		#region Member Variables

		private const string AddListEntryButton_PartName = "PART_AddListEntryButton";

		private Button _addListEntryButton;

		#endregion //Member Variables

		#region Base class overrides

		#region OnApplyTemplate

		/// <summary>
		/// Called when the element's visual tree has been generated.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			_addListEntryButton = GetTemplateChild(AddListEntryButton_PartName) as Button;
			// A template without the add button throws here instead of producing an editor that
			// lacks the button.
			if (null == _addListEntryButton)
				throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", new Object[] { AddListEntryButton_PartName, typeof(Button).Name, typeof(PropertyGridListEditorControl).Name }));
		}
		#endregion //OnApplyTemplate

		#endregion //Base class overrides

		#region Constructor

		static PropertyGridListEditorControl()
		{
			// Points the default style key at this type so that the theme's style for this control
			// is applied.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridListEditorControl), new FrameworkPropertyMetadata(typeof(PropertyGridListEditorControl)));
		}

		/// <summary>
		/// Can be constructed only from inside this assembly, which passes the item being edited;
		/// from outside, PropertyItem stays read-only.
		/// </summary>
		internal PropertyGridListEditorControl(PropertyGridPropertyItem propertyItem)
		{
			this.PropertyItem = propertyItem;
		}

		#endregion //Constructor

		#region Properties

		/// <summary>
		/// The key is internal, so only this assembly can set PropertyItem; the public
		/// DependencyProperty exposes it read-only.
		/// </summary>
		internal static readonly DependencyPropertyKey PropertyItemPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("PropertyItem", typeof(PropertyGridPropertyItem), typeof(PropertyGridListEditorControl), null, null);

		/// <summary>
		/// <see cref="DependencyProperty"/> for the <see cref="PropertyItem"/> property
		/// </summary>
		public static readonly DependencyProperty PropertyItemProperty = PropertyItemPropertyKey.DependencyProperty;

		/// <summary>
		/// Gets the value of the <see cref="PropertyItem"/> property.
		/// </summary>
		public PropertyGridPropertyItem PropertyItem
		{
			// The as cast yields null while no value is set.
			get { return this.GetValue(PropertyItemProperty) as PropertyGridPropertyItem; }
			private set { this.SetValue(PropertyItemPropertyKey, value); }
		}

		/// <summary>
		/// Indicates the key to identify the custom Style which will be applied to any add list entry button for which a custom style has not been applied.
		/// </summary>
		public static readonly ResourceKey AddListEntryButtonStyleKey = new Infragistics.Windows.Themes.StaticPropertyResourceKey(typeof(PropertyGridListEditorControl), "AddListEntryButtonStyleKey");

		#endregion //Properties
	}
	#endregion //PropertyGridListEditorControl

	#region PropertyGridPropertyItemView
	/// <summary>
	/// Provides the user interface for a single property item within a <see cref="XamPropertyGrid"/> control.
	/// </summary>
	[TemplatePart(Name = DisplayNameBorder_PartName, Type = typeof(Border))]
	[TemplatePart(Name = RemoveListEntryButton_PartName, Type = typeof(Button))]
	[TemplatePart(Name = EditorSiteContentControl_PartName, Type = typeof(ContentControl))]
	[TemplatePart(Name = OptionsMenuButton_PartName, Type = typeof(Button))]
	public class PropertyGridPropertyItemView : ContentControl, IPropertyGridRecyclableElement
	{
		#region Member Variables

		private const string DisplayNameBorder_PartName = "PART_DisplayNameBorder";
		private const string RemoveListEntryButton_PartName = "PART_RemoveListEntryButton";
		private const string EditorSiteContentControl_PartName = "PART_EditorSiteContentControl";
		private const string OptionsMenuButton_PartName = "PART_OptionsMenuButton";

		Border _displayNameBorder;
		Button _removeListEntryButton;
		ContentControl _editorSiteContentControl;
		Button _optionsMenuButton;
		/// <summary>
		/// Watches the item's IsSelected and calls OnIsSelectedChanged. It exists only while the
		/// view is live and is dropped on quiesce or discard.
		/// </summary>
		Infragistics.Windows.Internal.PropertyValueTracker _isSelectedPropertyTracker;
		#endregion //Member Variables

		#region Base Class Overrides

			#region CreateAutomationPeer Override
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			// Each view is exposed to UI Automation through its own peer.
			return new Infragistics.Controls.Editors.AutomationPeers.PropertyGridItemViewAutomationPeer(this);
		}

			#endregion //CreateAutomationPeer Override

			#region EditorElementProperty
		/// <summary>
		/// Identifies the <see cref="EditorElement"/> dependency property
		/// </summary>
		public static readonly DependencyProperty EditorElementProperty = DependencyPropertyUtilities.Register("EditorElement",
																					typeof(FrameworkElement),
																					typeof(PropertyGridPropertyItemView), DependencyPropertyUtilities.CreateMetadata(null, OnEditorElementPropertyChanged));

		/// <summary>
		/// Has no body, so setting EditorElement does nothing beyond storing the value for the
		/// template to use.
		/// </summary>
		static void OnEditorElementPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
		}


		/// <summary>
		/// Gets/sets the element of the property item view which represents the UserInterface for the data.
		/// </summary>
		public FrameworkElement EditorElement
		{
			get { return this.GetValue(PropertyGridPropertyItemView.EditorElementProperty) as FrameworkElement; }
			set { this.SetValue(PropertyGridPropertyItemView.EditorElementProperty, value); }
		}

			#endregion //EditorElementProperty

			#region GotFocus
		/// <summary>
		/// Called when the element receives focus.
		/// </summary>
		protected override void OnGotFocus(RoutedEventArgs e)
		{
			// Gaining focus selects the item if it is not already selected, so selection follows
			// keyboard focus. PropertyItem must already be set at this point.
			if (!this.PropertyItem.IsSelected)
				this.PropertyItem.Select();

			base.OnGotFocus(e);
		}
		#endregion //GotFocus

			#region IsCategorizedItem

		/// <summary>
		/// Gets whether the item can show category items
		/// </summary>
		public bool IsCategorizedItem
		{
			// Reads through PropertyItem, so it needs an item that belongs to a grid.
			get { return this.PropertyGrid.IsCategorized; }
		}
			#endregion //IsCategorizedItem

			#region IsKeyboardFocusWithinChanged

		/// <summary>
		/// Called before the <see cref="E:System.Windows.Input.Keyboard.IsKeyboardFocusWithinChanged"/> event occurs.
		/// </summary>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
		{
			// Focus moving into any child, such as the editor, also selects the item. Losing focus
			// never deselects it.
			if ( (bool)e.NewValue == true && this.PropertyItem.IsSelected == false )
				this.PropertyItem.Select();

			base.OnIsKeyboardFocusWithinChanged(e);
		}
			#endregion //IsKeyboardFocusWithinChanged

			#region OnIsSelectedChanged

		private void OnIsSelectedChanged()
		{
			// Selected and UnSelected are state names that must match the ones in the template.
			if (this.PropertyItem.IsSelected)
				VisualStateManager.GoToState(this, "Selected", true);
			else
				VisualStateManager.GoToState(this, "UnSelected", true);
		}

		#endregion // OnIsSelectedChanged
		
			#region MouseEnter
		/// <summary>
		/// Called when the <see cref="E:System.Windows.UIElement.MouseEnter"/> is raised on this object.
		/// </summary>
		protected override void OnMouseEnter(MouseEventArgs e)
		{
			base.OnMouseEnter(e);

			PropertyGridPropertyItem propItem = this.PropertyItem;

			if (null != propItem)
			{
				// The hover state is applied only to unselected items, so it never replaces the
				// selected look.
				if (!propItem.IsSelected)
				{
					VisualStateManager.GoToState(this, "MouseOver", true);
				}
			}
		}
		#endregion //MouseEnter	

			#region MouseLeave
		/// <summary>
		/// Called when the <see cref="E:System.Windows.UIElement.MouseLeave"/> is raised on this object.
		/// </summary>
		protected override void OnMouseLeave(MouseEventArgs e)
		{
			base.OnMouseLeave(e);


			PropertyGridPropertyItem propItem = this.PropertyItem;

			if (null != propItem)
			{
				// Leaving goes to Normal whenever an item is set, whether or not the item is
				// selected.
				VisualStateManager.GoToState(this, "Normal", true);
			}
		}
		#endregion //MouseLeave

			#region OnApplyTemplate

		/// <summary>
		/// Called when the element's visual tree has been generated.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Connect an editorElement to the property item.
			EditorElement = this.PropertyItem.ConnectEditor();

			// The editor has already been connected above, before any part check, so EditorElement
			// is set even when a later missing part throws.
			_displayNameBorder = GetTemplateChild(DisplayNameBorder_PartName) as Border;
			if (null == _displayNameBorder)
				throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", new Object[] { DisplayNameBorder_PartName, typeof(Border).Name, typeof(PropertyGridPropertyItemView).Name }));

			_removeListEntryButton = GetTemplateChild(RemoveListEntryButton_PartName) as Button;
			if (null == _removeListEntryButton)
				throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", new Object[] { RemoveListEntryButton_PartName, typeof(Button).Name, typeof(PropertyGridPropertyItemView).Name }));

			_editorSiteContentControl = GetTemplateChild(EditorSiteContentControl_PartName) as ContentControl;
			if (null == _editorSiteContentControl)
				throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", new Object[] { EditorSiteContentControl_PartName, typeof(ContentControl).Name, typeof(PropertyGridPropertyItemView).Name }));

			// When the template is applied again to the same view, the previous options button
			// loses its bindings before the new one is fetched.
			if (null != _optionsMenuButton)
				BindingOperations.ClearAllBindings(_optionsMenuButton);

			_optionsMenuButton = GetTemplateChild(OptionsMenuButton_PartName) as Button;

			if (null == _optionsMenuButton)
				throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart", new Object[] { OptionsMenuButton_PartName, typeof(Button).Name, typeof(PropertyGridPropertyItemView).Name }));

			// A OneWay binding to the grid's OptionsMenuVisibility lets the grid show or hide the
			// options button of every view at once. OnQuiesced and OnDiscarded clear this binding,
			// and OnAwakened sets it again.
			_optionsMenuButton.SetBinding(Button.VisibilityProperty, new Binding() { Source = this.PropertyGrid, Mode = BindingMode.OneWay, Path = new PropertyPath("OptionsMenuVisibility") });

			// The immediate call sets the visual state for the current IsSelected value, so the
			// look is right without waiting for a change.
			if (null != _isSelectedPropertyTracker)
				_isSelectedPropertyTracker.Deactivate();

			_isSelectedPropertyTracker = new Infragistics.Windows.Internal.PropertyValueTracker(this.PropertyItem, PropertyGridItem.IsSelectedProperty, OnIsSelectedChanged);
			OnIsSelectedChanged();
		}
		#endregion //OnApplyTemplate

			#region PreviewLeftMouseButtonDown
		/// <summary>
		/// Called when an unhandled PreviewMouseLeftButtonDown attached event reaches an element in its route that is derived from this class. 
		/// Implement this method to add class handling for this event. 
		/// </summary>
		protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			base.OnPreviewMouseLeftButtonDown(e);

			// Determine whether the grid has focus.
			XamPropertyGrid grid = this.PropertyGrid;
			PropertyGridPropertyItem item = this.PropertyItem;

			// When focus is already inside the grid and a different, displayable item is clicked,
			// focus moves to the grid first. If the grid refuses focus, the click is marked
			// handled and the selection does not change.
			if (grid != null && grid.IsKeyboardFocusWithin
				&& null != item
				&& item.IsDisplayableResolved)
				if (grid.SelectedItem != item)
				{
					if (!grid.Focus())
					{
						e.Handled = true;
						return;
					}
				}

			// Otherwise the item is selected and the view takes focus, unless focus is already
			// within it (for example in its editor), so a click inside the editor keeps focus
			// there.
			PropertyItem.Select();

			if (!this.IsKeyboardFocusWithin)
				this.Focus();
		}
		#endregion //PreviewLeftMouseButtonDown


			#region PropertyChanged

		/// <summary>
		/// Called when any property changes to this object.
		/// </summary>
		/// <param name="e">Describes the source of the event.</param>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			// PropertyItem follows DataContext. OnAwakened changes DataContext during recycling,
			// and this keeps the read-only property in step. A DataContext that is not a property
			// item sets PropertyItem to null.
			if (e.Property.Name == "DataContext")
			{
				PropertyItem = this.DataContext as PropertyGridPropertyItem;
			}
			else if (e.Property.Name == "Visibility")
			{
				// Visibility changes are passed to the item. The initial value is reported when
				// the recycling manager creates the view.
				if (null != PropertyItem)
				{
					PropertyItem.OnViewVisibilityChanged((Visibility)e.NewValue);
				}
			}
		}
		#endregion //PropertyChanged

			#region PropertyGrid

		/// <summary>
		/// Gets the value of the <see cref="PropertyGrid"/> property.
		/// </summary>
		public XamPropertyGrid PropertyGrid
		{
			// Requires PropertyItem to be set.
			get { return this.PropertyItem.PropertyGrid; }
		}
			#endregion //PropertyGrid

			#region PropertyItem

		/// <summary>
		/// The key is private, so only this class sets PropertyItem, and only through DataContext
		/// or the value it already holds.
		/// </summary>
		private static readonly DependencyPropertyKey PropertyItemPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("PropertyItem", typeof(PropertyGridPropertyItem), typeof(PropertyGridPropertyItemView), null, null);

		/// <summary>
		/// <see cref="DependencyProperty"/> for the <see cref="PropertyItem"/> property
		/// </summary>
		public static readonly DependencyProperty PropertyItemProperty = PropertyItemPropertyKey.DependencyProperty;

		/// <summary>
		/// Gets the value of the <see cref="PropertyItem"/> property.
		/// </summary>
		/// <value>Provides access to the item instance which handles control functionality for this user interface element.</value>
		public PropertyGridPropertyItem PropertyItem
		{
			get { return (PropertyGridPropertyItem)this.GetValue(PropertyItemProperty); }
			private set { this.SetValue(PropertyItemPropertyKey, value); }
		}
			#endregion //PropertyItem

			#region DisplayNameBorder

		internal Border DisplayNameBorder
		{
			get { return _displayNameBorder; }
		}
			#endregion //DisplayNameBorder

			#region PreviousLostKeyboardFocus

		/// <summary>
		/// Handles the PreviewLostKeyboardFocus routed event which is used to resolve issues with focus when the 
		/// property grid is made active.
		/// </summary>
		private static  void OnPreviousLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			PropertyGridPropertyItemView view = sender as PropertyGridPropertyItemView;

			// Acts only when focus is leaving for a top-level Window, one with no visual parent,
			// that hosts this view.
			if (e.NewFocus is System.Windows.Window && VisualTreeHelper.GetParent((System.Windows.Window)e.NewFocus) == null)
			{
				if (System.Windows.Window.GetWindow(view) == e.NewFocus)
				{
					PropertyGridPropertyItem item = view.PropertyItem;
					XamPropertyGrid grid = view.PropertyGrid;

					// Focus goes to the grid instead, and the move to the window is marked handled
					// below.
					grid.Focus();

					// Once the grid has focus, asynchronously move the focus back to the view of the item
					// that this view represented.
					view.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() => 
					{
						// Skipped if something other than the grid took focus in the meantime.
						if (Keyboard.FocusedElement as DependencyObject == grid)
						{
							// UpdateLayout runs first so the panel's children reflect the current
							// pass. The view found may be a different, recycled element from the
							// sender, so it is looked up by item.
							grid.UpdateLayout();

							PropertyGridItemLayoutPanel dataManager = grid.ItemLayoutPanel;

							if (dataManager != null)
							{
								PropertyGridPropertyItemView currentView = null;
								// Linear search of the panel's children by PropertyItem reference.
								// If no child shows the item, focus stays on the grid.
								foreach (object childObject in dataManager.Children)
								{
									PropertyGridPropertyItemView childContainer = childObject as PropertyGridPropertyItemView;
									if (null != childContainer && childContainer.PropertyItem == item)
									{
										currentView = childContainer;
										break;
									}
								}
								

								if (currentView != null)
								{
									
									currentView.Focus();
								}
							}
						}
					}));

					e.Handled = true;
				}
			}
		}


		#endregion //PreviousLostKeyboardFocus

			#region RemoveListEntryButtonStyleKey

		/// <summary>
		/// Indicates the key to identify the custom Style on PropertyGrid which will be applied to any remove list entry button for which a custom style has not been applied.
		/// </summary>
		public static readonly ResourceKey RemoveListEntryButtonStyleKey = new Infragistics.Windows.Themes.StaticPropertyResourceKey(typeof(PropertyGridPropertyItemView), "RemoveListEntryButtonStyleKey");

			#endregion //RemoveListEntryButtonStyleKey

		#endregion // Base class overrides

		#region Constructor

		static PropertyGridPropertyItemView()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PropertyGridPropertyItemView), new FrameworkPropertyMetadata(typeof(PropertyGridPropertyItemView)));


			// Registered with handledEventsToo set to true, so the handler runs even when an inner
			// element has already handled the preview event.
			EventManager.RegisterClassHandler(typeof(PropertyGridPropertyItemView), UIElement.PreviewLostKeyboardFocusEvent, new System.Windows.Input.KeyboardFocusChangedEventHandler(OnPreviousLostKeyboardFocus), true);
		}

		#endregion //Constructor

		#region Methods

			#region OnDiscarded

		/// <summary>
		/// Called after the instance has been disposed of.
		/// </summary>
		public void OnDiscarded()
		{
			// Called by ClearElementsInUse. It stops selection tracking, clears the options button
			// binding and drops the editor, leaving the view with no link to the item's selection
			// or to the grid.
			if (null != _isSelectedPropertyTracker)
			{
				_isSelectedPropertyTracker.Deactivate();
				_isSelectedPropertyTracker = null;
			}

			if (null != _optionsMenuButton)
			{
				BindingOperations.ClearAllBindings(_optionsMenuButton);
			}

			this.EditorElement = null;
		}
			#endregion // OnDiscarded

			#region OnQuiesced

		/// <summary>
		/// Called when a component is not being used but has not been removed yet.
		/// </summary>
		public void OnQuiesced()
		{
			// Disabled and taken out of the tab order so that a quiesced view left in the panel
			// cannot take focus or input. The teardown mirrors OnDiscarded, and OnAwakened undoes
			// each step.
			this.IsEnabled = false;
			this.IsTabStop = false;

			if (null != _isSelectedPropertyTracker)
			{
				_isSelectedPropertyTracker.Deactivate();
				_isSelectedPropertyTracker = null;
			}


			if (null != _optionsMenuButton)
			{
				BindingOperations.ClearAllBindings(_optionsMenuButton);
			}


			this.EditorElement = null;
		}
			#endregion //OnQuiesced

			#region OnAwakened

		/// <summary>
		/// Called when a container is about to be used.
		/// </summary>
		public void OnAwakened(PropertyGridItem item)
		{
			PropertyGridPropertyItem propItem = item as PropertyGridPropertyItem;

			this.IsEnabled = true;
			this.IsTabStop = true;

			// Setting DataContext runs OnPropertyChanged, which updates PropertyItem, so the lines
			// below see the new item.
			if (this.PropertyItem != propItem)
				this.DataContext = propItem;


			FrameworkElement element;
			// The editor is reconnected on every wake; the assignment is skipped when the same
			// element comes back.
			element = this.PropertyItem.ConnectEditor();
			if (element != this.EditorElement)
				this.EditorElement = element;

			// Tracking restarts here because OnQuiesced dropped it. The immediate call sets
			// Selected or UnSelected for the new item.
			_isSelectedPropertyTracker = new Infragistics.Windows.Internal.PropertyValueTracker(this.PropertyItem, PropertyGridItem.IsSelectedProperty, OnIsSelectedChanged);
			OnIsSelectedChanged();

			// The button is null until the template is applied, and OnApplyTemplate binds it then.
			if (null != _optionsMenuButton)
			{
				_optionsMenuButton.SetBinding(VisibilityProperty, new Binding() { Source = this.PropertyGrid, Mode = BindingMode.OneWay, Path = new PropertyPath("OptionsMenuVisibility") });
			}

			// Since the editorElement is managed outside the visual tree of this element, 
			// it does not receive appropriate measure/arrange passes when the size of the 
			// editorSite changes.
			this.InvalidateMeasure();

			ContentPresenter contentPresenter;
			// The editor site's content, when it is a UIElement, and the first ContentPresenter
			// under the site are invalidated too, so the reused view is measured again for its new
			// editor.
			UIElement content = _editorSiteContentControl != null ? _editorSiteContentControl.Content as UIElement : null;
			if (content != null)
			{
				content.InvalidateMeasure();
			}

			contentPresenter = _editorSiteContentControl != null ? PresentationUtilities.GetVisualDescendant<ContentPresenter>(_editorSiteContentControl, null, null) : null;
			if (contentPresenter != null)
			{
				Infragistics.Windows.Utilities.InvalidateMeasure(contentPresenter, this);
			}
		} 
			#endregion //OnAwakened	

		#endregion //Methods
	}
	#endregion //PropertyGridPropertyItemView
}
