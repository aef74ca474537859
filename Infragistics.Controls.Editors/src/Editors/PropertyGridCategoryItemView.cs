/*
 * Displays one category row of the property grid and is reused across categories. The item shown
 * comes from DataContext: every DataContext change copies it into the read-only CategoryItem
 * property when it is a category item. While the row is active, a tracker watches the item's
 * IsSelected value and switches the visual state between Selected and UnSelected. The tracker is
 * created in OnApplyTemplate and OnAwakened and released in OnQuiesced and OnDiscarded. A left
 * mouse press selects the category and focuses the row.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Internal;
using System.Windows.Automation.Peers;
using System.Windows.Input;
using Infragistics.Controls.Editors.AutomationPeers;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// The UI for displaying a <see cref="PropertyGridCategoryItem"/> item.
	/// </summary>
	public class PropertyGridCategoryItemView : ContentControl, IPropertyGridRecyclableElement
    {
        #region Private Members

        /// <summary>
        /// Watches IsSelected on the current category item. It is null while the row is parked or
        /// discarded, and replaced whenever a new tracker is made.
        /// </summary>
        private PropertyValueTracker        _isSelectedPropertyTracker;
        #endregion //Private Members	

        #region Properties

        #region PropertyGrid

        /// <summary>
        /// Returns the PropertyGrid that the property is associated with. 
        /// </summary>
        public XamPropertyGrid PropertyGrid
        {
            get
            {
                // Dereferences CategoryItem, so reading this property before a category item is
                // assigned throws.
                return this.CategoryItem.PropertyGrid;
            }
        }
        #endregion // PropertyGrid


        #region CategoryItem

        /// <summary>
        /// The key is private, so only this class can set CategoryItem; other code reads it through
        /// CategoryItemProperty.
        /// </summary>
        private static readonly DependencyPropertyKey CategoryItemPropertyKey
            = Infragistics.DependencyPropertyUtilities.RegisterReadOnly("CategoryItem",
            typeof(PropertyGridCategoryItem), typeof(PropertyGridCategoryItemView), null);

        /// <summary>
        /// Identifies the <see cref="CategoryItem"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CategoryItemProperty
            = CategoryItemPropertyKey.DependencyProperty;

        /// <summary>
        /// Returns the <see cref="PropertyGridCategoryItem"/>
        ///  that is being represented by the <see cref="PropertyGridCategoryItemView"/>.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The CategoryItem of the PropertyGridCategoryItemView is stored in its DataContext property.
        /// </para>
        /// </remarks>
        public PropertyGridCategoryItem CategoryItem
        {
            get { return (PropertyGridCategoryItem)this.GetValue(PropertyGridCategoryItemView.CategoryItemProperty); }
            private set { this.SetValue(PropertyGridCategoryItemView.CategoryItemPropertyKey, value); }
        }
        #endregion //CategoryItem

        #endregion //Properties

        #region Constructor

        static PropertyGridCategoryItemView()
        {
           
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
                 typeof(PropertyGridCategoryItemView),
                new FrameworkPropertyMetadata(typeof(PropertyGridCategoryItemView)));
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyGridCategoryItemView"/>.
		/// </summary>
        public PropertyGridCategoryItemView()
        {
           
        }

        #endregion //Constructor

        #region Base Class Overrides

        #region OnApplyTemplate

        /// <summary>
        /// This method is invoked when the application has loaded the
        /// template and has created the visual tree for this element.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            
            // Expects DataContext to have already supplied the category item. The immediate
            // OnIsSelectedChanged call makes the visual state match the current selection without
            // waiting for a change.
            if (null != this._isSelectedPropertyTracker)
                this._isSelectedPropertyTracker.Deactivate();
            this._isSelectedPropertyTracker = new PropertyValueTracker(this.CategoryItem, PropertyGridItem.IsSelectedProperty, this.OnIsSelectedChanged);
            this.OnIsSelectedChanged();
        }

        #endregion //OnApplyTemplate

        #region OnCreateAutomationPeer

        /// <summary>
        /// Called to create automation peers for the <see cref="PropertyGridCategoryItemView"/>
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new PropertyGridItemViewAutomationPeer(this);
        }

        #endregion // OnCreateAutomationPeer 

        #region Overrides

        #region OnPreviewMouseLeftButtonDown
        /// <summary>
        /// Invoked when the mouse is left button is down. Used to select the category item
        /// that is being represented by the category item view.
        /// </summary>
        /// <param name="e">
        /// Mouse button event parameters.
        /// </param>
        protected override void OnPreviewMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);

            // Runs in the tunnelling preview phase, so the category is selected and the row
            // focused before any child element sees the press.
            this.CategoryItem.Select();
            base.Focus();
        }
        #endregion // OnPreviewMouseLeftButtonDown

        #region OnPropertyChanged

        /// <summary>
        /// Invoked whenever a property has been changed.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);            

            // Matches by property name. A DataContext that is not a category item sets
            // CategoryItem to null.
            if (e.Property.Name == "DataContext")
            {
                this.CategoryItem = this.DataContext as PropertyGridCategoryItem;
            }
        }
        #endregion // OnPropertyChanged

        #endregion // Overrides

        /// <summary>
        /// Reads CategoryItem directly, so the row must have an item whenever a tracker or template
        /// calls this.
        /// </summary>
        private void OnIsSelectedChanged()
        {
            // set the visual state
            if (this.CategoryItem.IsSelected)
                VisualStateManager.GoToState(this, "Selected", true);
            else
                VisualStateManager.GoToState(this, "UnSelected", true);
        }

        #endregion //Base Class Overrides

        #region IPropertyGridRecyclableElement Members

        /// <summary>
        /// Invoked when the element is discarded.
        /// </summary>
        public void OnDiscarded()
        {
            // Stopping the tracker means a discarded row no longer reacts to its last item's
            // selection.
            if (null != this._isSelectedPropertyTracker)
            {
                this._isSelectedPropertyTracker.Deactivate();
                this._isSelectedPropertyTracker = null;
            }
        }

        /// <summary>
        /// Invoked when the element is put aside for later reuse.
        /// </summary>
        public void OnQuiesced()
        {
            // A parked row is disabled and taken out of the tab order, so it cannot receive input
            // or focus while unused.
            this.IsEnabled = false;
            this.IsTabStop = false;

            // Releases the tracker, so selection changes on the old item no longer update a parked
            // row.
            if (null != this._isSelectedPropertyTracker)
            {
                this._isSelectedPropertyTracker.Deactivate();
                this._isSelectedPropertyTracker = null;
            }
        }

        /// <summary>
        /// Invoked when the element is reused to display the specified item.
        /// </summary>
        /// <param name="item">The item to display.</param>
        public void OnAwakened(PropertyGridItem item)
        {
            this.IsEnabled = true;
            this.IsTabStop = true;

            // set the data context which contains the property
            if (this.CategoryItem != item)
            {
                this.DataContext = item;
            }

            // A fresh tracker watches the item now shown. The immediate state sync covers
            // selection changes made while the row was parked.
            this._isSelectedPropertyTracker = new PropertyValueTracker(this.CategoryItem, PropertyGridItem.IsSelectedProperty, this.OnIsSelectedChanged);
            this.OnIsSelectedChanged();
        }

        #endregion //IPropertyGridRecyclableElement Members
    }
}
