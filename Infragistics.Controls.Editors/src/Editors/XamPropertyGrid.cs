/*
 * A templated WPF control that turns one or more selected objects into rows of editable
 * properties, with a name column, a filter box and a description area. A change to SelectedObject
 * or SelectedObjects leads to ProcessSelectedObjectsChanged, which runs only once the grid has
 * loaded. That method generates items for each object through the resolved generator and keeps
 * only the properties all objects share. UpdateItemListsFromCurrentGeneratedPropertyItems then
 * groups those items into categories when IsCategorized is set, sorts them, and refills Items and
 * FlatItemList. Filters come from FilterText and ItemFilters, and ResolveSelectionAndFocus keeps
 * SelectedItem and SelectedItemResolved in agreement. Keys and routed commands go through
 * ExecuteCommand, which is gated by state bit flags.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// OnApplyTemplate looks up every part listed here, plus the description area part, by name and
    /// type. It throws InvalidOperationException when any one of them is missing or has another
    /// type, so a replacement template must supply all six.
    /// </summary>
    [TemplatePart(Name = XamPropertyGrid.ItemLayoutPanel_PartName, Type = typeof(Infragistics.Controls.Editors.Primitives.PropertyGridItemLayoutPanel))]
    [TemplatePart(Name = XamPropertyGrid.PropertyGridFilterAreaControl_PartName, Type = typeof(Infragistics.Controls.Editors.Primitives.PropertyGridFilterAreaControl))]
    [TemplatePart(Name = XamPropertyGrid.VerticalScrollBar_PartName, Type = typeof(System.Windows.Controls.Primitives.ScrollBar))]
    [TemplatePart(Name = XamPropertyGrid.NameColumnDragThumb_PartName, Type = typeof(System.Windows.Controls.Primitives.Thumb))]
    [TemplatePart(Name = XamPropertyGrid.DescriptionAreaSplitter_PartName, Type = typeof(System.Windows.Controls.GridSplitter))]
    public class XamPropertyGrid : System.Windows.Controls.Control, Infragistics.ICommandTarget
    {
        //  Explanation of fields in the class
        //  ----------------------------------------
        //  _flatItemList
        //  -Lazily instantiated.  Used for various searches and item filtering.

        //  _itemLayoutPanel
        //  -This should be considered an internal implementation detail.
        //  -The ItemLayoutPanel is the template part that displays the items that are currently visible.

        //  _propertyGridFilterAreaControl
        //  -Contained in the default control template.  This should be considered an internal implementation detail.
        //  -Allows the user to search properties by querying specific fields of the PropertyItems.  Currently only supports DisplayName

        //  _propertyGridDescriptionAreaControl
        //  -Contained in the default control template.  This should be considered an internal implementation detail.
        //  -Provides information about the currently selected item.

        //  _columnResizeThumb
        //  -Contained in the default control template.  This should be considered an internal implementation detail.
        //  -Responsible for providing the ability to resize the "Name" column that is a part of the items' themselves.

        //  _scrollBarInfoMediator
        //  -This should be considered an internal implementation detail.
        //  -Connects the vertical scrollbar of the template with the scroll information of the item layout panel.

        //  _currentGeneratedPropertyItems
        //  -Always maintains the most recently generated items based upon the SelectedObjects property.

        //  _defaultPropertyGenerator
        //  -If the PropertyGenerator property is null, then this PropertyGenerator will be used instead.

        //  _items
        //  -The ObservableCollectionExtended that is wrapped by the Items collection property

        #region Consts

        private const string ItemLayoutPanel_PartName = "PART_ItemLayoutPanel";
        private const string PropertyGridFilterAreaControl_PartName = "PART_PropertyGridFilterAreaControl";
        private const string PropertyGridDescriptionAreaControl_PartName = "PART_PropertyGridDescriptionAreaControl";
        private const string VerticalScrollBar_PartName = "PART_VerticalScrollBar";
        private const string NameColumnDragThumb_PartName = "PART_NameColumnDragThumb";
        private const string DescriptionAreaSplitter_PartName = "PART_DescriptionAreaSplitter";

        /// <summary>
        /// Smallest allowed ColumnResizeThumbOffset. UpdateColumnResizeThumbLimits copies this
        /// value into _columnResizeThumbOffsetMin every time, whatever the current width.
        /// </summary>
        private const double COLUMN_RESIZE_OFFSET_PADDING_LEFT = 75d;
        /// <summary>
        /// Subtracted from ActualWidth to get the largest allowed thumb offset, and also used as
        /// the floor for that largest value. A grid 150 wide therefore still allows offsets up to
        /// 95 rather than 55.
        /// </summary>
        private const double COLUMN_RESIZE_OFFSET_PADDING_RIGHT = 95d;
        /// <summary>
        /// Default for both NameColumnWidth and ColumnResizeThumbOffset. It is also the maximum
        /// thumb offset used before the grid has been measured.
        /// </summary>
        private const double NAME_COLUMN_DEFAULT_WIDTH = 150d;

        #endregion

        #region Fields

        private Infragistics.Controls.Editors.Primitives.PropertyGridItemLayoutPanel _itemLayoutPanel;
        private Infragistics.Controls.Editors.Primitives.PropertyGridFilterAreaControl _propertyGridFilterAreaControl;
        private Infragistics.Controls.Editors.Primitives.PropertyGridDescriptionAreaControl _propertyGridDescriptionAreaControl;
        private System.Windows.Controls.Primitives.Thumb _columnResizeThumb;
        /// <summary>
        /// Clamping range for the thumb offset. UpdateColumnResizeThumbLimits recomputes it from
        /// the current width at the start of every NormalizeColumnResizeThumbOffsetValue call, so
        /// the range always reflects the latest size.
        /// </summary>
        private double _columnResizeThumbOffsetMin;
        private double _columnResizeThumbOffsetMax;
        private Infragistics.Collections.ObservableCollectionExtended<PropertyGridItem> _items;
        private PropertyGeneratorBase _defaultPropertyGenerator;
        /// <summary>
        /// Set while the SelectedObject and SelectedObjects callbacks write each other's property.
        /// The nested callback then returns at once, instead of writing the value back and
        /// regenerating the items a second time.
        /// </summary>
        private bool _selectedObjectsProcessingInProgress;
        /// <summary>
        /// Null when nothing is selected. Otherwise it holds the merged property items before
        /// grouping or sorting, so IsCategorized and comparer changes can rebuild the lists without
        /// running the generator again.
        /// </summary>
        private System.Collections.Generic.List<PropertyGridItem> _currentGeneratedPropertyItems;
        /// <summary>
        /// Null unless assigned, in which case GetCurrentGenerationOptions builds default options.
        /// Assigning a value does not regenerate the items by itself.
        /// </summary>
        private PropertyGenerationOptions _propertyGenerationOptions;
        private Infragistics.Controls.Editors.FlatItemList _flatItemList;
        private Infragistics.Controls.Primitives.ScrollBarInfoMediator _scrollBarInfoMediator;
        /// <summary>
        /// Maps each selected object to its TypeDescriptor property collection. Entries for objects
        /// that are no longer selected are removed before each regeneration, and the whole map is
        /// cleared when TypeDescriptor.Refreshed is raised.
        /// </summary>
        private System.Collections.Generic.Dictionary<object, System.ComponentModel.PropertyDescriptorCollection> _propertyDescriptorCollectionCache;
        /// <summary>
        /// Holds the command definitions: which key gestures map to which commands, and which state
        /// bits each command requires or forbids.
        /// </summary>
        private Infragistics.Controls.Editors.Primitives.PropertyGridCommandsHelper _commands;
        /// <summary>
        /// False until the first OnApplyTemplate completes. Any later template application
        /// regenerates the items, because the new template brings a new layout panel that has never
        /// seen them.
        /// </summary>
        private bool _hasTemplateBeenAppliedPreviously;
        /// <summary>
        /// Guards ResolveSelectionAndFocus against reentry. That method writes SelectedItem, and
        /// the property's change callback would otherwise call it again from inside itself.
        /// </summary>
        private bool _resolvingSelectedItemAndFocus;
        /// <summary>
        /// Set by SetSelectedItemWithNoResolution. OnSelectedItemPropertyChanged then only raises
        /// SelectedItemChanged instead of resolving a new selection.
        /// </summary>
        private bool _bypassSelectionResolution;
        /// <summary>
        /// True while ResolveNameColumnWidth writes NameColumnWidth. It tells the change callback
        /// that the value came from the thumb, so the thumb is not moved back to match it.
        /// </summary>
        private bool _internallySettingNameColumnWidth;
        /// <summary>
        /// Commands whose nested execution is skipped while a sort command changes IsCategorized.
        /// It is null outside that window.
        /// </summary>
        private PropertyGridCommandType[] _commandsToIgnore;
        /// <summary>
        /// Kept only so the listener lives as long as the grid. The listener itself refers back to
        /// the grid through a weak reference.
        /// </summary>
        private TypeDescriptorRefreshedListener _refreshedListener;
        /// <summary>
        /// True between Loaded and Unloaded. While it is false, ProcessSelectedObjectsChanged does
        /// nothing unless forced, and OnXamPropertyGridLoaded catches up on any selection change
        /// that happened in the meantime.
        /// </summary>
        private bool _isLoaded;

        // "Sort"-related fields:
        private System.Collections.Generic.IComparer<PropertyGridCategoryItem> _categorySortComparer;
        private System.Collections.Generic.IComparer<PropertyGridPropertyItem> _propertySortComparer;
        /// <summary>
        /// Category name to sort order, read from attributes on the first selected object's type.
        /// Null means the attributes have not been read yet. ProcessSelectedObjectsChanged resets
        /// it to null so the next categorization reads them again.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> _customCategorySortOrders;

        private bool _preventEditingOfBoundProperties;
        /// <summary>
        /// Snapshot of SelectedObjects taken at the last Loaded. The next Loaded compares it with
        /// the current selection to decide whether the items must be regenerated.
        /// </summary>
        private object[] _cachedSelectedObjects;

        #endregion //Fields

        #region Dependency Properties

        /// <summary>
        /// Identifies the <see cref="ColumnResizeThumbOffset"/> dependency property.
        /// </summary>
        internal static readonly DependencyPropertyKey ColumnResizeThumbOffsetPropertyKey =
            DependencyPropertyUtilities.RegisterReadOnly(
                "ColumnResizeThumbOffset", typeof(double), typeof(XamPropertyGrid),
                NAME_COLUMN_DEFAULT_WIDTH, null);

        /// <summary>
        /// Public identifier of the read-only offset. Bindings and callers can read it, but only
        /// code holding ColumnResizeThumbOffsetPropertyKey can write it, which here means the
        /// private setter below.
        /// </summary>
        public static readonly DependencyProperty ColumnResizeThumbOffsetProperty =
            ColumnResizeThumbOffsetPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="ColumnResizeThumbVisibility"/> dependency property.
        /// </summary>
        internal static readonly DependencyPropertyKey ColumnResizeThumbVisibilityPropertyKey =
            DependencyPropertyUtilities.RegisterReadOnly(
                "ColumnResizeThumbVisibility", typeof(Visibility), typeof(XamPropertyGrid),
                KnownBoxes.VisibilityVisibleBox, null);
        /// <summary>
        /// Written only through UpdateColumnResizeThumbVisibility. OnApplyTemplate binds the
        /// thumb's Visibility to this property one way.
        /// </summary>
        public static readonly DependencyProperty ColumnResizeThumbVisibilityProperty =
            ColumnResizeThumbVisibilityPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="DescriptionAreaVisibility"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DescriptionAreaVisibilityProperty =
            DependencyPropertyUtilities.Register(
                "DescriptionAreaVisibility", typeof(Visibility), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(KnownBoxes.VisibilityVisibleBox, 
                    OnDescriptionAreaVisibilityPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="EditorDefinitions"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty EditorDefinitionsProperty =
            DependencyPropertyUtilities.Register(
                "EditorDefinitions", typeof(PropertyGridEditorDefinitionCollection), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(null, null));

        /// <summary>
        /// Identifies the <see cref="FilterAreaVisibility"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FilterAreaVisibilityProperty =
            DependencyPropertyUtilities.Register(
                "FilterAreaVisibility", typeof(Visibility), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(KnownBoxes.VisibilityVisibleBox, 
                    OnFilterAreaVisibilityPropertyChanged));
        
        /// <summary>
        /// Identifies the <see cref="FilterText"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty FilterTextProperty =
            DependencyPropertyUtilities.Register(
                "FilterText", typeof(string), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(string.Empty, OnFilterTextPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="IsCategorized"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsCategorizedProperty =
            DependencyPropertyUtilities.Register(
                "IsCategorized", typeof(bool), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(KnownBoxes.TrueBox, OnIsCategorizedPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="ItemFilters"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemFiltersProperty =
            DependencyPropertyUtilities.Register(
                "ItemFilters", typeof(Infragistics.Windows.Controls.ICondition), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(null, OnItemFiltersPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="Items"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty =
            DependencyPropertyUtilities.Register(
                "Items", typeof(PropertyGridItemCollection), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(null, null));

        /// <summary>
        /// Identifies the <see cref="NameColumnWidth"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty NameColumnWidthProperty =
            DependencyPropertyUtilities.Register(
                "NameColumnWidth", typeof(double), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(NAME_COLUMN_DEFAULT_WIDTH, OnNameColumnWidthPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="OptionsMenu"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty OptionsMenuProperty =
            DependencyPropertyUtilities.Register(
                "OptionsMenu", typeof(ContextMenu), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(null, OnOptionsMenuPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="OptionsMenuVisibility"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty OptionsMenuVisibilityProperty =
            DependencyPropertyUtilities.Register(
                "OptionsMenuVisibility", typeof(Visibility), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(KnownBoxes.VisibilityVisibleBox, OnOptionsMenuVisibilityPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="PropertyGenerator"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PropertyGeneratorProperty =
            DependencyPropertyUtilities.Register(
                "PropertyGenerator", typeof(PropertyGeneratorBase), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(null, OnPropertyGeneratorPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="ScrollBarVisibility"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ScrollBarVisibilityProperty =
            DependencyPropertyUtilities.Register(
                "ScrollBarVisibility", typeof(ScrollBarVisibility), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(ScrollBarVisibility.Auto,
                    OnScrollBarVisibilityPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="SelectedItem"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty =
            DependencyPropertyUtilities.Register(
                "SelectedItem", typeof(PropertyGridItem), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(null, OnSelectedItemPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="SelectedObject"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedObjectProperty =
            DependencyPropertyUtilities.Register(
                "SelectedObject", typeof(object), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(null, OnSelectedObjectPropertyChanged));

        /// <summary>
        /// Identifies the <see cref="SelectedObjects"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectedObjectsProperty =
            DependencyPropertyUtilities.Register(
                "SelectedObjects", typeof(System.Collections.IEnumerable), typeof(XamPropertyGrid),
                DependencyPropertyUtilities.CreateMetadata(null, OnSelectedObjectsPropertyChanged));

        #region ColumnResizeThumbOffset

        /// <summary>
        /// Gets the current offset of the thumb used to resize the name column.
        /// </summary>
        /// <seealso cref="ColumnResizeThumbOffsetProperty"/>
        public double ColumnResizeThumbOffset
        {
            get { return (double)this.GetValue(XamPropertyGrid.ColumnResizeThumbOffsetProperty); }
            // Writes must go through the key because the property is registered as read-only.
            // ResolveNameColumnWidth and UpdateColumnResizeThumbOffset are the callers.
            private set { this.SetValue(XamPropertyGrid.ColumnResizeThumbOffsetPropertyKey, value); }
        }

        /// <summary>
        /// The offset the user last dragged to, or the one NameColumnWidth forced. It is re-clamped
        /// against the current range each time it is published, so the thumb can return to it when
        /// the grid widens. For example, a stored 300 is shown as 200 while the maximum is 200, and
        /// as 300 again once the maximum reaches 400.
        /// </summary>
        private double _columnResizeThumbOffsetLastActual = NAME_COLUMN_DEFAULT_WIDTH;

        #endregion //ColumnResizeThumbOffset

        #region ColumnResizeThumbVisibility

        /// <summary>
        /// Gets the visibility of the thumb used to resize the name column.
        /// </summary>
        /// <seealso cref="ColumnResizeThumbVisibilityProperty"/>
        public Visibility ColumnResizeThumbVisibility
        {
            get { return (Visibility)this.GetValue(XamPropertyGrid.ColumnResizeThumbVisibilityProperty); }
            private set { this.SetValue(XamPropertyGrid.ColumnResizeThumbVisibilityPropertyKey, value); }
        }

        #endregion //ColumnResizeThumbVisibility

        #region DescriptionAreaVisibility

        private static void OnDescriptionAreaVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.DescriptionAreaVisibilityProperty"/>.
        /// <seealso cref="XamPropertyGrid.DescriptionAreaVisibilityProperty"/>
        /// </summary>
        public Visibility DescriptionAreaVisibility
        {
            get
            {
                return (Visibility)this.GetValue(XamPropertyGrid.DescriptionAreaVisibilityProperty);
            }
            set
            {
                this.SetValue(XamPropertyGrid.DescriptionAreaVisibilityProperty, value);
            }
        }

        #endregion //DescriptionAreaVisibility

        #region EditorDefinitions

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.EditorDefinitionsProperty"/>.
        /// <seealso cref="XamPropertyGrid.EditorDefinitionsProperty"/>
        /// </summary>
        public PropertyGridEditorDefinitionCollection EditorDefinitions
        {
            get
            {
                return (PropertyGridEditorDefinitionCollection)this.GetValue(XamPropertyGrid.EditorDefinitionsProperty);
            }
            set
            {
                this.SetValue(XamPropertyGrid.EditorDefinitionsProperty, value);
            }
        }

        #endregion //EditorDefinitions

        #region FilterAreaVisibility

        private static void OnFilterAreaVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            // FilterAreaIsVisible is one of the state bits that gate commands. Command sources of
            // both grid command types are therefore told to query CanExecute again.
            CommandSourceManager.NotifyCanExecuteChanged(typeof(Editors.Primitives.PropertyGridCommand));
            CommandSourceManager.NotifyCanExecuteChanged(typeof(Editors.Primitives.PropertyGridPropertyItemCommand));
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.FilterAreaVisibilityProperty"/>.
        /// <seealso cref="XamPropertyGrid.FilterAreaVisibilityProperty"/>
        /// </summary>
        public Visibility FilterAreaVisibility
        {
            get
            {
                return (Visibility)this.GetValue(XamPropertyGrid.FilterAreaVisibilityProperty);
            }
            set
            {
                this.SetValue(XamPropertyGrid.FilterAreaVisibilityProperty, value);
            }
        }

        #endregion //FilterAreaVisibility

        #region FilterText

        private static void OnFilterTextPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid xamPropertyGrid = o as XamPropertyGrid;

            // ApplyItemFilters rebuilds the condition through ItemFiltersResolved, which combines
            // the new FilterText with ItemFilters. The ItemFilters callback below follows the same
            // path.
            xamPropertyGrid.ApplyItemFilters();
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.FilterTextProperty"/>.
        /// <seealso cref="XamPropertyGrid.FilterTextProperty"/>
        /// </summary>
        public string FilterText
        {
            get
            {
                return (string)this.GetValue(XamPropertyGrid.FilterTextProperty);
            }
            set
            {
                this.SetValue(XamPropertyGrid.FilterTextProperty, value);
            }
        }

        #endregion //FilterText

        #region IsCategorized

        /// <summary>
        /// Switches between grouped and flat layout. The selected property's editor is closed
        /// first, because the rebuild creates new category items and reorders the rows. The lists
        /// are rebuilt from the cached generated items without running the generator, so
        /// PropertiesGenerated is not raised.
        /// </summary>
        private static void OnIsCategorizedPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid iRP = o as XamPropertyGrid;
            PropertyGridPropertyItem selectedItemAsPropertyitem = iRP.SelectedItemResolved as PropertyGridPropertyItem;
            if (selectedItemAsPropertyitem != null)
                selectedItemAsPropertyitem.ExitEditMode();

            iRP.UpdateItemListsFromCurrentGeneratedPropertyItems(false);

            // When leaving categorized mode with a category selected, the first displayable item
            // is selected explicitly. ResolveSelectionAndFocus on its own does not accept a
            // category as the selection while IsCategorized is false.
            if (!(bool)e.NewValue)
            {
                PropertyGridCategoryItem selectedCategoryItem = iRP.SelectedItem as PropertyGridCategoryItem;
                if (selectedCategoryItem != null)
                {
                    PropertyGridItem firstSortedItem =
                        iRP.FlatItemList.GetFirstOrLastDisplayableItem(true);
                    if (firstSortedItem != null)
                        firstSortedItem.Select();
                }
            }

            // A last resolution makes the current SelectedItem the resolved one where possible,
            // schedules scrolling it into view, and refreshes command states after the reordering.
            iRP.ResolveSelectionAndFocus(ResolutionTrigger.SortChange);
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.IsCategorizedProperty"/>.
        /// <seealso cref="XamPropertyGrid.IsCategorizedProperty"/>
        /// </summary>
        public bool IsCategorized
        {
            get
            {
                return (bool)this.GetValue(XamPropertyGrid.IsCategorizedProperty);
            }
            set
            {
                this.SetValue(XamPropertyGrid.IsCategorizedProperty, value);
            }
        }

        #endregion //IsCategorized

        #region ItemFilters

        private static void OnItemFiltersPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid xamPropertyGrid = o as XamPropertyGrid;

            // Replacing ItemFilters reapplies the combined condition at once. Mutating the
            // existing condition object in place raises no change here.
            xamPropertyGrid.ApplyItemFilters();
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.ItemFiltersProperty"/>.
        /// <seealso cref="XamPropertyGrid.ItemFiltersProperty"/>
        /// </summary>
        public Infragistics.Windows.Controls.ICondition ItemFilters
        {
            get
            {
                return this.GetValue(XamPropertyGrid.ItemFiltersProperty) as Infragistics.Windows.Controls.ICondition;
            }
            set
            {
                this.SetValue(XamPropertyGrid.ItemFiltersProperty, value);
            }
        }

        #endregion //ItemFilters

        #region Items

        /// <summary>
        /// Gets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.ItemsProperty"/>.
        /// <seealso cref="XamPropertyGrid.ItemsProperty"/>
        /// </summary>
        public PropertyGridItemCollection Items
        {
            get
            {
                return (PropertyGridItemCollection)this.GetValue(XamPropertyGrid.ItemsProperty);
            }
            // Only the constructor assigns Items. The collection wraps _items, which
            // UpdateItemListsFromCurrentGeneratedPropertyItems refills, so the same instance lasts
            // for the grid's lifetime.
            private set
            {
                this.SetValue(XamPropertyGrid.ItemsProperty, value);
            }
        }

        #endregion //Items

        #region NameColumnWidth

        /// <summary>
        /// A value set from outside (flag false) moves the thumb to NameColumnWidth plus the name
        /// column's left offset. A value written by ResolveNameColumnWidth itself derives the width
        /// from the thumb again. That width matches the value just written, so the cycle ends
        /// without a further write.
        /// </summary>
        private static void OnNameColumnWidthPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid xamPropertyGrid = o as XamPropertyGrid;

            // A value set from outside the grid takes priority over the current thumb offset.
            if (xamPropertyGrid._internallySettingNameColumnWidth == false)
                xamPropertyGrid.ResolveNameColumnWidth(false, true);
            else
                xamPropertyGrid.ResolveNameColumnWidth(false, false);
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.NameColumnWidthProperty"/>.
        /// <seealso cref="XamPropertyGrid.NameColumnWidthProperty"/>
        /// </summary>
        public double NameColumnWidth
        {
            get
            {
                return (double)this.GetValue(XamPropertyGrid.NameColumnWidthProperty);
            }
            set
            {
                this.SetValue(XamPropertyGrid.NameColumnWidthProperty, value);
            }
        }

        #endregion //NameColumnWidth

        #region OptionsMenu

        private static void OnOptionsMenuPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.OptionsMenuProperty"/>.
        /// <seealso cref="XamPropertyGrid.OptionsMenuProperty"/>
        /// </summary>
        public ContextMenu OptionsMenu
        {
            get
            {
                return (ContextMenu)this.GetValue(XamPropertyGrid.OptionsMenuProperty);
            }
            set
            {
                this.SetValue(XamPropertyGrid.OptionsMenuProperty, value);
            }
        }

        #endregion //OptionsMenu

        #region OptionsMenuVisibility

        private static void OnOptionsMenuVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.OptionsMenuVisibilityProperty"/>.
        /// <seealso cref="XamPropertyGrid.OptionsMenuVisibilityProperty"/>
        /// </summary>
        public Visibility OptionsMenuVisibility
        {
            get
            {
                return (Visibility)this.GetValue(XamPropertyGrid.OptionsMenuVisibilityProperty);
            }
            set
            {
                this.SetValue(XamPropertyGrid.OptionsMenuVisibilityProperty, value);
            }
        }

        #endregion //OptionsMenuVisibility

        #region PreventEditingOfBoundProperties


        public bool PreventEditingOfBoundProperties
        {
            get { return _preventEditingOfBoundProperties; }
            // Regenerates all items so the new setting takes effect. As with the other
            // regeneration paths, nothing happens while the grid is not loaded.
            set
            {
                this._preventEditingOfBoundProperties = value;

                // Ensure the properties in the grid are updated
                this.ProcessSelectedObjectsChanged();
            }
        }

        #endregion //PreventEditingOfBoundProperties

        #region PropertyGenerator

        private static void OnPropertyGeneratorPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid xamPropertyGrid = o as XamPropertyGrid;

            // A different generator means every item must be rebuilt from the selected objects. A
            // null value falls back to DefaultPropertyGenerator through PropertyGeneratorResolved.
            xamPropertyGrid.ProcessSelectedObjectsChanged();
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.PropertyGeneratorProperty"/>.
        /// <seealso cref="XamPropertyGrid.PropertyGeneratorProperty"/>
        /// </summary>
        /// <seealso cref="PropertyGeneratorBase"/>
        public PropertyGeneratorBase PropertyGenerator
        {
            get
            {
                return this.GetValue(XamPropertyGrid.PropertyGeneratorProperty) as PropertyGeneratorBase;
            }
            set
            {
                this.SetValue(XamPropertyGrid.PropertyGeneratorProperty, value);
            }
        }

        /// <summary>
        /// Gets/sets an instance of <see cref="PropertyGenerationOptions"/> to further determine how the properties are generated.
        /// </summary>
        /// <returns>An instance of <see cref="PropertyGenerationOptions"/> or null.</returns>
        public PropertyGenerationOptions PropertyGenerationOptions
        {
            get
            {
                return this._propertyGenerationOptions;
            }
            // Only stores the options. Call RegenerateProperties to apply them to items already
            // shown.
            set
            {
                if (value != this._propertyGenerationOptions)
                    this._propertyGenerationOptions = value;
            }
        }

        #endregion //PropertyGenerator

        #region CategorySortComparer


        /// <summary>
        /// Gets/sets a <see cref="System.Collections.Generic.IComparer{PropertyGridCategoryItem}"/>.  By default, <see cref="PropertyGridCategoryItem"/> 
        /// instances are ordered using a <see cref="FlatItemList.PropertyGridCategoryItemComparer"/>
        /// </summary>
        /// <returns>A <see cref="System.Collections.Generic.IComparer{PropertyGridCategoryItem}"/>.</returns>
        public System.Collections.Generic.IComparer<PropertyGridCategoryItem> CategorySortComparer
        {
            get { return _categorySortComparer; }
            set
            {
                // Re-sorts the cached items at once with the new comparer, and null restores the
                // default through CategorySortComparerResolved. No property generation runs, and
                // the call has no effect when nothing is selected.
                _categorySortComparer = value;
                this.UpdateItemListsFromCurrentGeneratedPropertyItems(false);
            }
        }
        #endregion

        #region PropertySortComparer


        /// <summary>
        /// Gets/sets a <see cref="System.Collections.Generic.IComparer{PropertyGridPropertyItem}"/>.  By default, <see cref="PropertyGridPropertyItem"/> 
        /// instances are ordered using a <see cref="FlatItemList.PropertyGridPropertyItemComparer"/>
        /// </summary>
        /// <returns>A <see cref="System.Collections.Generic.IComparer{PropertyGridPropertyItem}"/>.</returns>
        public System.Collections.Generic.IComparer<PropertyGridPropertyItem> PropertySortComparer
        {
            get { return _propertySortComparer; }
            set
            {
                // Same as CategorySortComparer, but for the order of property items in the flat,
                // uncategorized list.
                _propertySortComparer = value;
                this.UpdateItemListsFromCurrentGeneratedPropertyItems(false);
            }
        }
        #endregion //PropertySortComparer

        #region ScrollBarVisibility

        private static void OnScrollBarVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid propertyGrid = o as XamPropertyGrid;
            // Before OnApplyTemplate has created the mediator there is nothing to update. The
            // current value is copied into the new ScrollInfo there instead.
            if (propertyGrid._scrollBarInfoMediator == null || propertyGrid._scrollBarInfoMediator.ScrollInfo == null)
                return;

            propertyGrid._scrollBarInfoMediator.ScrollInfo.ScrollBarVisibility =
                Infragistics.Controls.Primitives.ScrollInfoUtilities.ToScrollInfoBarVisibility((ScrollBarVisibility)e.NewValue);
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.ScrollBarVisibilityProperty"/>.
        /// <seealso cref="XamPropertyGrid.ScrollBarVisibilityProperty"/>
        /// </summary>
        public ScrollBarVisibility ScrollBarVisibility
        {
            get
            {
                return (ScrollBarVisibility)this.GetValue(XamPropertyGrid.ScrollBarVisibilityProperty);
            }
            set
            {
                this.SetValue(XamPropertyGrid.ScrollBarVisibilityProperty, value);
            }
        }

        #endregion //ScrollBarVisibility

        #region SelectedItem

        /// <summary>
        /// Three paths. Clearing the property raises SelectedItemChanged and unmarks the old item
        /// without running resolution. An internal write (bypass flag set) only raises the event,
        /// because the resolved item was already set. Any other write, for example from a binding
        /// or user code, goes through ResolveSelectionAndFocus, which may choose a different item
        /// and write that back.
        /// </summary>
        private static void OnSelectedItemPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid xamPropertyGrid = o as XamPropertyGrid;

            if (e.NewValue == null && e.OldValue != null)
            {
                xamPropertyGrid.RaiseSelectedItemChanged(new Editors.SelectedItemChangedEventArgs(e.OldValue as PropertyGridItem, e.NewValue as PropertyGridItem));
                ((PropertyGridItem)e.OldValue).IsSelected = false;
                return;
            }

            // If the SelectedItem is changed because of an internal resolution, we don't need to reset back to the dp value again.
            if (xamPropertyGrid._bypassSelectionResolution)
            {
                xamPropertyGrid.RaiseSelectedItemChanged(new Editors.SelectedItemChangedEventArgs(e.OldValue as PropertyGridItem, e.NewValue as PropertyGridItem));
                return;
            }

            xamPropertyGrid.ResolveSelectionAndFocus(ResolutionTrigger.SelectionChange);
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.SelectedItemProperty"/>.
        /// <seealso cref="XamPropertyGrid.SelectedItemProperty"/>
        /// </summary>
        /// <seealso cref="PropertyGridItem"/>
        public PropertyGridItem SelectedItem
        {
            get
            {
                return this.GetValue(XamPropertyGrid.SelectedItemProperty) as PropertyGridItem;
            }
            set
            {
                this.SetValue(XamPropertyGrid.SelectedItemProperty, value);
            }
        }
        #endregion

        #region SelectedObject

        /// <summary>
        /// Mirrors SelectedObject into SelectedObjects as a one-element array, or null. The
        /// processing flag makes the nested SelectedObjects callback return at once, so only this
        /// outer call raises SelectedObjectsChanged and regenerates the items.
        /// </summary>
        private static void OnSelectedObjectPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid iRP = o as XamPropertyGrid;

            if (iRP._selectedObjectsProcessingInProgress)
                return;

            if (e.NewValue == e.OldValue)
                return;

            iRP._selectedObjectsProcessingInProgress = true;
            try
            {

                if (e.NewValue == null)
                    iRP.SelectedObjects = null;
                else
                    iRP.SelectedObjects = new object[] { e.NewValue };
            }
            finally
            {
                iRP._selectedObjectsProcessingInProgress = false;
            }

            if (e.NewValue != e.OldValue)
            {
                iRP.RaiseSelectedObjectsChanged(new Editors.SelectedObjectsChangedEventArgs());
            }

            iRP.ProcessSelectedObjectsChanged();
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.SelectedObjectProperty"/>.
        /// <seealso cref="XamPropertyGrid.SelectedObjectProperty"/>
        /// </summary>
        public object SelectedObject
        {
            get
            {
                return this.GetValue(XamPropertyGrid.SelectedObjectProperty);
            }
            set
            {
                this.SetValue(XamPropertyGrid.SelectedObjectProperty, value);
            }
        }
        #endregion

        #region SelectedObjects

        /// <summary>
        /// Mirrors in the other direction: SelectedObject becomes the first element, or null for a
        /// null or empty sequence. Any IEnumerable is accepted. For example, a list of two objects
        /// sets SelectedObject to the first one, and both objects are generated and merged.
        /// </summary>
        private static void OnSelectedObjectsPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid iRP = o as XamPropertyGrid;

            if (iRP._selectedObjectsProcessingInProgress)
                return;

            iRP._selectedObjectsProcessingInProgress = true;
            try
            {

                // The sequence is copied into an array only to pick the first element. The getter
                // enumerates the stored value again on each read.
                object[] newObjects = e.NewValue == null ? null : ((System.Collections.IEnumerable)e.NewValue).Cast<object>().ToArray();
                if (newObjects == null || newObjects.Length < 1)
                    iRP.SelectedObject = null;
                else
                    iRP.SelectedObject = newObjects[0];
            }
            finally
            {
                iRP._selectedObjectsProcessingInProgress = false;
            }

            if (e.NewValue != e.OldValue)
            {
                iRP.RaiseSelectedObjectsChanged(new Editors.SelectedObjectsChangedEventArgs());
            }

            iRP.ProcessSelectedObjectsChanged();
        }

        /// <summary>
        /// Gets/sets the value of the <see cref="XamPropertyGrid"/> <see cref="XamPropertyGrid.SelectedObjectsProperty"/>.
        /// <seealso cref="XamPropertyGrid.SelectedObjectsProperty"/>
        /// </summary>
        public object[] SelectedObjects
        {
            get
            {
                // Arrays are returned as they are. Any other IEnumerable stored in the property is
                // copied into a new array on every read, so loops that read SelectedObjects
                // repeatedly enumerate the source each time.
                object value = this.GetValue(XamPropertyGrid.SelectedObjectsProperty);
                return value as object[] ?? (value as System.Collections.IEnumerable)?.Cast<object>().ToArray();
            }
            set
            {
                this.SetValue(XamPropertyGrid.SelectedObjectsProperty, value);
            }
        }

        #endregion // SelectedObjects
        #endregion Dependency Properties

        #region Constructors

        /// <summary>
        /// Runs once for the type. It points the default style at this class, registers class
        /// command bindings for the framework component commands, and registers the type with the
        /// theme manager.
        /// </summary>
        static XamPropertyGrid()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamPropertyGrid), new FrameworkPropertyMetadata(typeof(XamPropertyGrid)));
            InitializeHandlersForFrameworkCommands();
            Infragistics.Themes.ThemeManager.RegisterControl(typeof(XamPropertyGrid));
        }

        /// <summary>
        /// Initializes a new instance of <see cref="XamPropertyGrid"/>.
        /// </summary>
        public XamPropertyGrid()
        {
            Infragistics.Windows.Utilities.ValidateLicense(typeof(XamPropertyGrid), this);

            // Each instance gets its own collection. Adding, removing or replacing a definition
            // regenerates all items through RegenerateProperties.
            this.EditorDefinitions = new Editors.PropertyGridEditorDefinitionCollection(this);
            this.EditorDefinitions.CollectionChanged += new NotifyCollectionChangedEventHandler(OnEditorDefinitionsCollectionChanged);
            _items = new Infragistics.Collections.ObservableCollectionExtended<PropertyGridItem>();
            // Items exposes _items through a wrapper. The grid changes only _items directly.
            this.Items = new PropertyGridItemCollection(_items, this);
            // Registering as a command target lets command sources find this grid. GetParameter
            // and SupportsCommand at the end of the class answer their queries.
            CommandSourceManager.RegisterCommandTarget(this);
            _commands = new Primitives.PropertyGridCommandsHelper();

            //  on load
            //
            this.Loaded += new RoutedEventHandler(this.OnXamPropertyGridLoaded);

            // Subscribes to the static TypeDescriptor.Refreshed event through a weak reference, so
            // the subscription alone does not keep this grid alive.
            this._refreshedListener = new TypeDescriptorRefreshedListener(this);
        }
        #endregion Constructors

        #region Base class overrides

        #region OnApplyTemplate

        
        /// <summary>
        /// Validates and wires the template parts in order. The scrollbar and item panel come
        /// first, because the panel is initialized with the mediator's ScrollInfo. The filter and
        /// description areas follow, then the thumb, then the splitter check and the name column
        /// resolution.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            ScrollBar scrollBar = this.GetTemplateChild(XamPropertyGrid.VerticalScrollBar_PartName) as ScrollBar;

            if (scrollBar == null)
                throw new InvalidOperationException(
                    PropertyGridUtilities.GetString(
                    "LE_MissingTemplatePart",
                    XamPropertyGrid.VerticalScrollBar_PartName,
                    typeof(ScrollBar).Name,
                    typeof(XamPropertyGrid).Name));

            this._itemLayoutPanel = this.GetTemplateChild(XamPropertyGrid.ItemLayoutPanel_PartName) as Editors.Primitives.PropertyGridItemLayoutPanel;

            if (this._itemLayoutPanel == null)
                throw new InvalidOperationException(
                    PropertyGridUtilities.GetString(
                    "LE_MissingTemplatePart",
                    XamPropertyGrid.ItemLayoutPanel_PartName,
                    typeof(Editors.Primitives.PropertyGridItemLayoutPanel).Name,
                    typeof(XamPropertyGrid).Name));

            // A new mediator is created each time a template is applied, seeded with the current
            // ScrollBarVisibility. Later changes to that property arrive through
            // OnScrollBarVisibilityPropertyChanged.
            this._scrollBarInfoMediator = new Infragistics.Controls.Primitives.ScrollBarInfoMediator(
                new Infragistics.Controls.Primitives.ScrollInfo
                {
                    ScrollBarVisibility = Infragistics.Controls.Primitives.ScrollInfoUtilities.ToScrollInfoBarVisibility(this.ScrollBarVisibility)
                });

            this._scrollBarInfoMediator.ScrollBar = Infragistics.Controls.Primitives.XamlScrollBarAdapter.Create(scrollBar);
            // The panel receives the grid and the ScrollInfo it drives, while the mediator keeps
            // the template's scrollbar in step with that ScrollInfo.
            this._itemLayoutPanel.Initialize(this, this._scrollBarInfoMediator.ScrollInfo);


            this._propertyGridFilterAreaControl = this.GetTemplateChild(XamPropertyGrid.PropertyGridFilterAreaControl_PartName) as Editors.Primitives.PropertyGridFilterAreaControl;

            if (this._propertyGridFilterAreaControl == null)
                throw new InvalidOperationException(
                    PropertyGridUtilities.GetString(
                    "LE_MissingTemplatePart",
                    XamPropertyGrid.PropertyGridFilterAreaControl_PartName,
                    typeof(Editors.Primitives.PropertyGridFilterAreaControl).Name,
                    typeof(XamPropertyGrid).Name));

            this._propertyGridFilterAreaControl.Initialize(this);


            this._propertyGridDescriptionAreaControl = this.GetTemplateChild(XamPropertyGrid.PropertyGridDescriptionAreaControl_PartName) as Editors.Primitives.PropertyGridDescriptionAreaControl;

            if (this._propertyGridDescriptionAreaControl == null)
                throw new InvalidOperationException(
                    PropertyGridUtilities.GetString(
                    "LE_MissingTemplatePart",
                    XamPropertyGrid.PropertyGridDescriptionAreaControl_PartName,
                    typeof(Editors.Primitives.PropertyGridDescriptionAreaControl).Name,
                    typeof(XamPropertyGrid).Name));

            this._propertyGridDescriptionAreaControl.Initialize(this);


            // Rewire the column name thumb
            if (this._columnResizeThumb != null)
            {
                // Detaching from the previous template's thumb stops it from changing the offset
                // once the new template is in use.
                this._columnResizeThumb.DragDelta -= this.OnColumnResizeThumb_DragDelta;

                // Clear out the bindings set up for the previous thumb.
                BindingOperations.ClearAllBindings(this._columnResizeThumb);
                BindingOperations.ClearAllBindings(this._columnResizeThumb.RenderTransform);
                this._columnResizeThumb.RenderTransform =null;

            }

            this._columnResizeThumb = this.GetTemplateChild(XamPropertyGrid.NameColumnDragThumb_PartName) as System.Windows.Controls.Primitives.Thumb;
            if (this._columnResizeThumb == null)
                throw new InvalidOperationException(
                    PropertyGridUtilities.GetString(
                    "LE_MissingTemplatePart",
                    XamPropertyGrid.NameColumnDragThumb_PartName,
                    typeof(System.Windows.Controls.Primitives.Thumb).Name,
                    typeof(XamPropertyGrid).Name));

            this._columnResizeThumb.DragDelta += this.OnColumnResizeThumb_DragDelta;

            // The thumb's visibility follows ColumnResizeThumbVisibility one way. The grid never
            // reads the value back from the thumb.
            this._columnResizeThumb.SetBinding(
                UIElement.VisibilityProperty,
                new Binding
                {
                    Source = this,
                    Mode = BindingMode.OneWay,
                    Path = new PropertyPath("ColumnResizeThumbVisibility")
                });

            // The thumb is positioned by a TranslateTransform whose X is bound to
            // ColumnResizeThumbOffset. OnColumnResizeThumb_DragDelta casts the thumb's
            // RenderTransform to TranslateTransform and starts each drag step from its X, so the
            // transform must stay of this type.
            var transform = new TranslateTransform();
            BindingOperations.SetBinding(transform, TranslateTransform.XProperty,
                new Binding
                {
                    Source = this,
                    Mode = BindingMode.OneWay,
                    Path = new PropertyPath("ColumnResizeThumbOffset")
                });
            this._columnResizeThumb.RenderTransform = transform;


            // description area splitter
            GridSplitter splitter = this.GetTemplateChild(DescriptionAreaSplitter_PartName) as GridSplitter;
            // The splitter only has to exist. Nothing else in this class touches it.
            if (splitter == null)
                throw new InvalidOperationException(
                    PropertyGridUtilities.GetString(
                    "LE_MissingTemplatePart",
                    XamPropertyGrid.DescriptionAreaSplitter_PartName,
                    typeof(GridSplitter).Name,
                    typeof(XamPropertyGrid).Name));

            // With the default arguments, the width is derived from the clamped thumb offset and
            // written synchronously. Before any row is realized, the name column offset counts as
            // 0.
            ResolveNameColumnWidth();

            //  if we're being notified of templated being applied more than once, regenerate the items
            //
            if (this._hasTemplateBeenAppliedPreviously)
                this.ProcessSelectedObjectsChanged();
            else
                this._hasTemplateBeenAppliedPreviously = true;
        }
        #endregion OnApplyTemplate

        #region OnCreateAutomationPeer

        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new Infragistics.AutomationPeers.XamPropertyGridAutomationPeer(this);
        }

        #endregion // OnCreateAutomationPeer

        #region OnKeyDown

        /// <summary>
        /// Key gestures are matched against the command definitions first. Only keys that no
        /// command handled reach the base class.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            this.ProcessKeyDown(e);
            if (e.Handled)
                return;

            base.OnKeyDown(e);
        }

        #endregion // OnKeyDown

        #region OnMouseLeftButtonDown

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);


        }
        #endregion //OnMouseLeftButtonDown

        #region OnMouseWheel

        /// <summary>
        /// Scrolls by whole wheel notches, and only when there are rows. When the flat list is
        /// empty, the event is left unhandled.
        /// </summary>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            if (this.FlatItemList.Count > 0)
            {
                // With integer division, a Delta of 120, three wheel lines and an estimated item
                // height of 24 give -1 * 3 * 24 = -72. A positive Delta therefore scrolls by a
                // negative amount, and a Delta of 60 yields 0.
                int amountVertical =
                    -e.Delta / 120 * SystemParameters.WheelScrollLines * (int)this.ItemLayoutPanel.EstimatedItemHeight;

                this._scrollBarInfoMediator.ScrollInfo.Scroll(amountVertical);
                e.Handled = true;
            }

            base.OnMouseWheel(e);
        }
        #endregion OnMouseWheel

        #region OnPreviewKeyDown

        /// <summary>
        /// Tab and Shift+Tab with a selected item are kept inside the grid. Focus first moves
        /// within the selected row's editor, then to the next or previous property row. The key is
        /// handled even at either end, so Tab does not carry focus out of the grid. Other keys,
        /// other modifiers, or no SelectedItem fall through to the base.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs args)
        {
            ModifierKeys modifierKeys = Keyboard.Modifiers;

            // If the user is tabbing
            if (PresentationUtilities.GetKey(args) == Key.Tab &&
                (modifierKeys == ModifierKeys.None || modifierKeys == ModifierKeys.Shift) &&
                this.SelectedItem != null)
            {
                // Our goal is to return keyboard focus to the SelectedItem, using the order of Tab on the item or moving to the next/last sorted, displayable item.

                // If the keyboard focus is within the item for the selected item, 
                var itemLayoutPanel = this.ItemLayoutPanel;
                var recyclingManager = itemLayoutPanel.RecyclingManager;
                // Null when the selected item has no realized view, or its view is not a property
                // row view. In that case Tab falls through to default handling.
                Primitives.PropertyGridPropertyItemView selectedItemView =
                    recyclingManager.ElementFromItem(this.SelectedItem) as Editors.Primitives.PropertyGridPropertyItemView;
                if (selectedItemView != null)
                {
                    // Determine if the user is shift-tabbing
                    bool focusForward = modifierKeys != ModifierKeys.Shift;

                    // The editor has keyboard focus, so tabbing inside it is tried before leaving
                    // the row.
                    if (selectedItemView.EditorElement.IsKeyboardFocusWithin)
                    {
                        // Attempt to move forward internally.
                        FrameworkElement oldFocusedElement = Keyboard.FocusedElement as FrameworkElement;
                        
                        // The nearest ancestor implementing IComplexFocusableControl is searched
                        // from the focused element up to this grid. It decides for itself whether
                        // it has another internal stop in the requested direction.
                        var focusedElementAsCommandTarget =
                            Infragistics.Windows.Utilities.GetAncestorFromType(oldFocusedElement, typeof(Infragistics.IComplexFocusableControl), true, this)
                                as Infragistics.IComplexFocusableControl;

                        if (null != focusedElementAsCommandTarget)
                        {
                            // Receives true for Shift+Tab. When it reports an internal stop, the
                            // key is marked handled and the method returns, leaving focus to that
                            // control.
                            if ( focusedElementAsCommandTarget.CanTabInternally(!focusForward) )
                            {
                                args.Handled = true;
                                return;
                            }
                        }
                        else
                        {
                            // If the 'oldFocusedElement' as a TextBoxBase and it's AcceptsTab
                            // is true then we shouldn't move focus away. This will be the case
                            // for multi-line text editor.
                            // 
                            if ( typeof( System.Windows.Controls.Primitives.TextBoxBase ).IsAssignableFrom( oldFocusedElement.GetType( ) )
                                && ( (System.Windows.Controls.Primitives.TextBoxBase)oldFocusedElement).AcceptsTab )
                                return;

                            // A one-time preview handler, registered to receive handled events
                            // too, blocks any focus change that would leave the editor element.
                            // MoveFocus can then only move between elements of the same editor.
                            // wasFocusChangeAttempted records that another handler had already
                            // handled the focus change.
                            KeyboardFocusChangedEventHandler onPreviewLostKeyboardFocus = null;
                            bool wasFocusChangeAttempted = false;
                            onPreviewLostKeyboardFocus = (s, e) =>
                                {
                                    if (e.Handled)
                                        wasFocusChangeAttempted = true;

                                    if (!e.Handled && e.NewFocus != null && !selectedItemView.EditorElement.IsAncestorOf(e.NewFocus as FrameworkElement))
                                        e.Handled = true;

                                    // The handler removes itself after its first notification, so
                                    // later focus changes are not affected.
                                    oldFocusedElement.PreviewLostKeyboardFocus -= onPreviewLostKeyboardFocus;
                                };

                            oldFocusedElement.AddHandler(Keyboard.PreviewLostKeyboardFocusEvent, onPreviewLostKeyboardFocus, true);

                            oldFocusedElement.MoveFocus(new TraversalRequest(focusForward ? FocusNavigationDirection.Next : FocusNavigationDirection.Previous));

                            // Removed again in case the event was never raised and the handler is
                            // still attached.
                            oldFocusedElement.PreviewLostKeyboardFocus -= onPreviewLostKeyboardFocus;

                            // Focus moved to another element inside the editor, or another handler
                            // already blocked the move. Either way the Tab is consumed and focus
                            // stays in this row.
                            if (Keyboard.FocusedElement != oldFocusedElement || wasFocusChangeAttempted)
                            {
                                args.Handled = true;
                                return;
                            }
                        }

                        // If internal tabbing was not successful, move onto the next or last item, respectively.
                        PropertyGridItem nextOrLastItem = this.FlatItemList.GetAdjacentItem(
                            focusForward == false,
                            this.SelectedItem,
                            true,
                            ItemType.Property) as PropertyGridPropertyItem;

                        // If an adjacentItem was found, select that item, giving it keyboard focus if its view exists.
                        if (nextOrLastItem != null)
                        {
                            // Given keyboard focus to this next/last item if applicable.
                            var nextOrLastItemView = recyclingManager.ElementFromItem(nextOrLastItem) as Infragistics.Controls.Editors.Primitives.PropertyGridPropertyItemView;
                            // With a realized view, the row is selected and focused directly.
                            // EnsureItemIsInView then scrolls it into view and, through its
                            // edit-mode flag, opens the editor.
                            if (nextOrLastItemView != null)
                            {
                                this.SelectedItem = nextOrLastItem;
                                nextOrLastItemView.Focus();

                                // When moving focus from one item to another when tabbing (or shift tabbing) it should scroll the next item into view or last 
                                // item into view appropriately.
                                // 
                                this.EnsureItemIsInView( nextOrLastItem, true, null, true ); 

                                args.Handled = true;
                                return;
                            }
                            // ...otherwise, select it and put it into view.
                            else
                            {
                                // Without a realized view, EnsureItemIsInView does the work. When
                                // the panel has to scroll, selection and edit mode are applied
                                // after the next arrange.
                                this.EnsureItemIsInView(nextOrLastItem, true, null, true);
                                args.Handled = true;
                                return;
                            }
                        }

                        // If no next item was found to move focus to, handle the event to prevent moving onto other controls on the page.
                        args.Handled = true;
                        return;
                    }

                    // The editor does not have keyboard focus: put the selected property into edit mode or move onto the adjacent property.
                    PropertyGridPropertyItem adjacentItem = this.FlatItemList.GetAdjacentItem(
                        focusForward == false,
                        this.SelectedItemResolved,
                        true,
                        ItemType.Property) as PropertyGridPropertyItem;

                    // A property row that is not yet editing gets its editor opened on the first
                    // Tab. If EnterEditMode leaves it closed, Tab moves on to the adjacent
                    // property instead.
                    if (this.SelectedItemResolved.ItemType == ItemType.Property)
                    {
                        PropertyGridPropertyItem selectedPropertyItem = this.SelectedItemResolved as PropertyGridPropertyItem;
                        if (!selectedPropertyItem.IsInEditMode)
                        {
                            selectedPropertyItem.EnterEditMode();
                            // The item is already selected, so it is only scrolled into view,
                            // without selecting it again.
                            if (selectedPropertyItem.IsInEditMode)
                                this.EnsureItemIsInView(selectedPropertyItem, false, null, true);
                            else if (adjacentItem != null)
                                this.EnsureItemIsInView(adjacentItem, true, null, true);

                            args.Handled = true;
                            return;
                        }
                    }

                    // The selection is a category, or the row was already editing. The adjacent
                    // property is selected and scrolled to, and its editor is opened.
                    if (adjacentItem != null)
                        this.EnsureItemIsInView(adjacentItem, true, null, true);

                    args.Handled = true;
                    return;
                }
            }

            base.OnPreviewKeyDown(args);
        }
        #endregion //OnPreviewKeyDown

        #endregion //Base class overrides
        #region Properties (Non-DeP)

        #region CategorySortComparerResolved

        /// <summary>
        /// Creates a new default comparer on each read when none is set.
        /// UpdateItemListsFromCurrentGeneratedPropertyItems reads it once per sort.
        /// </summary>
        internal System.Collections.Generic.IComparer<PropertyGridCategoryItem> CategorySortComparerResolved
        {
            get
            {
                if (this._categorySortComparer != null)
                    return this._categorySortComparer;

                return new FlatItemList.PropertyGridCategoryItemComparer();
            }
        }

        #endregion //CategorySortComparerResolved

        #region ColumnResizeThumb

        /// <summary>
        /// Returns the reference to the PART_NameColumnDragThumb element which is the thumb used for resizing the name column. 
        /// </summary>
        internal System.Windows.Controls.Primitives.Thumb ColumnResizeThumb
        {
            get
            {
                return this._columnResizeThumb;
            }
        }

        #endregion //ColumnResizeThumb

        #region DisplayableItems

        /// <summary>
        /// Lazily enumerates FlatItemList, yielding only items whose IsDisplayableResolved is true.
        /// </summary>
        internal System.Collections.Generic.IEnumerable<PropertyGridItem> DisplayableItems
        {
            get
            {
                foreach (PropertyGridItem item in this.FlatItemList)
                    if (item.IsDisplayableResolved)
                        yield return item;
            }
        }
        #endregion //DisplayableItems

        #region FlatItemList

        /// <summary>
        /// Created on first access and bound to this grid, so the getter never returns null.
        /// </summary>
        internal Infragistics.Controls.Editors.FlatItemList FlatItemList
        {
            get
            {
                if (_flatItemList == null)
                    _flatItemList = new Editors.FlatItemList(this);
                return _flatItemList;
            }
            private set
            {
                this._flatItemList = value;
            }
        }
        #endregion //FlatItemList

        #region IsListFiltered

        /// <summary>
        /// True whenever FilterText produces a condition or ItemFilters is set.
        /// </summary>
        internal bool IsListFiltered
        {
            get
            {
                return this.ItemFiltersResolved != null;
            }
        }
        #endregion // IsListFiltered

        #region ItemFiltersResolved

        /// <summary>
        /// Combines both filter sources. With ItemFilters alone, it returns ItemFilters. With only
        /// usable FilterText, it returns the condition derived from that text. With both, it joins
        /// them with AND: ItemFilters plus FilterText "col" gives And(ItemFilters, DisplayName
        /// contains "col"). Whitespace-only text and no ItemFilters gives null. A new condition is
        /// built on every read.
        /// </summary>
        internal Infragistics.Windows.Controls.ICondition ItemFiltersResolved
        {
            get
            {
                this.FilterText?.Trim();

                if (this.ItemFilters == null)
                    return this.CreateFilterConditionFromFilterText();
                
                Infragistics.Windows.Controls.ICondition filterTextDerivedFilters = this.CreateFilterConditionFromFilterText();

                if (filterTextDerivedFilters != null) 	
                {
                    var merged = new PropertyGridConditionGroup { LogicalOperator = Infragistics.Windows.Controls.LogicalOperator.And };
                    merged.Add(this.ItemFilters);
                    merged.Add(filterTextDerivedFilters);
                    return merged;
                }
                
                return this.ItemFilters;
            }
        }
        #endregion //ItemFiltersResolved

        #region ItemLayoutPanel

        internal Infragistics.Controls.Editors.Primitives.PropertyGridItemLayoutPanel ItemLayoutPanel
        {
            get
            {
                return this._itemLayoutPanel;
            }
        }
        #endregion //ItemLayoutPanel

        #region PropertyGeneratorResolved

        /// <summary>
        /// Returns PropertyGenerator when set, otherwise the lazily created
        /// TypeDescriptorPropertyGenerator, which is reused for later generations.
        /// </summary>
        internal PropertyGeneratorBase PropertyGeneratorResolved
        {
            get
            {
                if (this.PropertyGenerator != null)
                    return this.PropertyGenerator;
       
                return this.DefaultPropertyGenerator;
            }
        }
        #endregion //PropertyGeneratorResolved

        #region PropertySortComparerResolved

        internal System.Collections.Generic.IComparer<PropertyGridPropertyItem> PropertySortComparerResolved
        {
            get
            {
                if (this._propertySortComparer != null)
                    return this._propertySortComparer;

                return new FlatItemList.PropertyGridPropertyItemComparer();
            }
        }

        #endregion //PropertySortComparerResolved

        internal Infragistics.Controls.Primitives.ScrollBarInfoMediator ScrollBarInfoMediator
        {
            get
            {
                return this._scrollBarInfoMediator;
            }
        }

        #region SelectedItemResolved

        /// <summary>
        /// Gets the effective <see cref="PropertyGridItem"/> that is resolved as the selection.
        /// </summary>
        /// <returns>The effective <see cref="PropertyGridItem"/>.</returns>
        internal PropertyGridItem SelectedItemResolved
        {
            // Set only by ResolveSelectionAndFocus and SetSelectedItemWithNoResolution.
            // SelectedItem holds the requested item, while this holds the item that states,
            // commands and keyboard navigation actually act on.
            get; private set;
        }
        #endregion //SelectedItemResolved

	    #region CachedSelectedObjects

        private object[] CachedSelectedObjects
        {
            get { return this._cachedSelectedObjects; }
        }

        #endregion // CachedSelectedObjects

        #region CustomCategorySortOrders

        private System.Collections.Generic.Dictionary<string, int> CustomCategorySortOrders
        {
            get { return _customCategorySortOrders; }
        }

        #endregion // CustomCategorySortOrders

        #region DefaultPropertyGenerator

        /// <summary>
        /// Created on first use and reused for all later generations while PropertyGenerator is
        /// null.
        /// </summary>
        private PropertyGeneratorBase DefaultPropertyGenerator
        {
            get
            {
                if (_defaultPropertyGenerator == null)
                    _defaultPropertyGenerator = new TypeDescriptorPropertyGenerator();

                return _defaultPropertyGenerator;
            }
        }

        #endregion // DefaultPropertyGenerator

        #region PropertyDescriptorCollectionCache

        private System.Collections.Generic.Dictionary<object, System.ComponentModel.PropertyDescriptorCollection> PropertyDescriptorCollectionCache
        {
            get
            {
                if (_propertyDescriptorCollectionCache == null)
                    _propertyDescriptorCollectionCache = new System.Collections.Generic.Dictionary<object, System.ComponentModel.PropertyDescriptorCollection>(5);

                return _propertyDescriptorCollectionCache;
            }
        }

        #endregion // PropertyDescriptorCollectionCache

        #endregion // Properties (Non-DeP)

        #region Methods (Public and Internal)

        #region FindPropertyItem

        /// <summary>
        /// Returns the property item that represents the specified property of the specified source object.
        /// </summary>
        /// <param name="sourceObject">The object that owns the property.</param>
        /// <param name="propertyName">The name of the property.</param>
        /// <returns>The matching <see cref="PropertyGridPropertyItem"/> or null.</returns>
        public PropertyGridPropertyItem FindPropertyItem(object sourceObject, string propertyName)
        {
            // A null sourceObject or an empty propertyName is rejected by the validators before
            // any lookup. When nothing is selected, the result is null.
            Infragistics.CoreUtilities.ValidateNotNull(sourceObject, "sourceObject");
            Infragistics.CoreUtilities.ValidateNotEmpty(propertyName, "propertyName");

            if (this.SelectedObject == null || this.FlatItemList == null)
                return null;

            return this.FlatItemList.FindPropertyItem(sourceObject, propertyName);
        }

        #endregion //FindPropertyItem

        #region RegenerateProperties

        /// <summary>
        /// Regenerates the property items for the selected objects.
        /// </summary>
        public void RegenerateProperties()
        {
            // Behaves like a selection change: it clears the selection, then regenerates and
            // merges the items. It does nothing until the grid has loaded.
            this.ProcessSelectedObjectsChanged();
        }

        #endregion //RegenerateProperties

        #region CanExecuteCommand

        /// <summary>
        /// Computes the state only for the bits the command's definition cares about, then checks
        /// that state against the definition.
        /// </summary>
        internal bool CanExecuteCommand(PropertyGridCommandType command, object commandParameter)
        {
            PropertyGridStates currentState = this.GetCurrentState(command, commandParameter);
            return this.CanExecuteCommand(command, commandParameter, (long)currentState);
        }

        private bool CanExecuteCommand(PropertyGridCommandType command, object commandParameter, long currentState)
        {
            // Only an explicit false blocks the command. A null result is treated the same as
            // true.
            bool? minimumStateMatches = this._commands.DoesMinimumStateMatch(command, currentState);
            if (minimumStateMatches == false)
                return false;

            return true;
        }

        #endregion //CanExecuteCommand

        #region ExecuteCommand

        /// <summary>
        /// Entry point for command sources. It computes the state for this command and passes it to
        /// the private overload, so the check and the execution see the same state.
        /// </summary>
        internal bool ExecuteCommand(PropertyGridCommandType command, object commandParameter, FrameworkElement sourceElement, bool showErrorMessage = false)
        {
            long currentState = (long)this.GetCurrentState(command, commandParameter);
            return this.ExecuteCommand(command, commandParameter, sourceElement, currentState, showErrorMessage);
        }

        private bool ExecuteCommand(PropertyGridCommandType command, object commandParameter, FrameworkElement sourceElement, long currentState, bool showErrorMessage)
        {
            // Returns false without raising any event when the state does not allow the command.
            if (!this.CanExecuteCommand(command, commandParameter, currentState))
                return false;

            bool handled = true;

            // Commands that are being raised as a side effect of another command are not executed again.
            if (this._commandsToIgnore == null || !this._commandsToIgnore.Contains(command))
            {
                // A CommandExecuting handler can cancel. The command is then reported as handled
                // (true) but is neither performed nor followed by CommandExecuted.
                PropertyGridCommandExecutingEventArgs executingArgs = new PropertyGridCommandExecutingEventArgs(command, commandParameter, sourceElement);
                this.OnCommandExecuting(executingArgs);
                if (executingArgs.Cancel)
                    return true;

                // Commands act on the resolved selection, not on the SelectedItem property.
                PropertyGridItem selectedItem = this.SelectedItemResolved;
                PropertyGridPropertyItem propItem = this.SelectedItemResolved as PropertyGridPropertyItem;

                switch (command)
                {
                    // The list, reset and expandable-object commands take their target row from
                    // the command parameter, not from the selection, so they work on rows other
                    // than the selected one. A parameter that is not a property item does nothing.
                    case PropertyGridCommandType.AddListEntry:
                        propItem = commandParameter as PropertyGridPropertyItem;
                        if (propItem != null)
                            propItem.AddListEntry();
                        break;

                    case PropertyGridCommandType.RemoveListEntry:
                        propItem = commandParameter as PropertyGridPropertyItem;
                        if (propItem != null)
                            propItem.RemoveFromList();
                        break;

                    case PropertyGridCommandType.SelectNextItem:
                        // Passing null as the item type moves by one displayable item of any type.
                        // The item is selected, after scrolling when needed, without opening an
                        // editor.
                        PropertyGridItem nextItem = this.FlatItemList.GetAdjacentItem(false, this.SelectedItemResolved, true, null);
                        if (nextItem != null)
                            this.EnsureItemIsInView(nextItem, true, null, false);
                        break;

                    case PropertyGridCommandType.SelectPreviousItem:
                        PropertyGridItem previousItem = this.FlatItemList.GetAdjacentItem(true, this.SelectedItemResolved, true, null);
                        if (previousItem != null)
                            this.EnsureItemIsInView(previousItem, true, null, false);
                        break;

                    case PropertyGridCommandType.ExpandSelectedItem:
                        if (selectedItem != null)
                            selectedItem.IsExpanded = true;
                        break;

                    case PropertyGridCommandType.CollapseSelectedItem:
                        if (selectedItem != null)
                            selectedItem.IsExpanded = false;
                        break;

                    case PropertyGridCommandType.ToggleSelectedItemExpandedState:
                        if (selectedItem != null)
                            selectedItem.IsExpanded = !selectedItem.IsExpanded;
                        break;

                    case PropertyGridCommandType.EnterEditMode:
                        // The editor is opened through EnsureItemIsInView's post-scroll action, so
                        // EnterEditMode runs only after the row has been scrolled into view.
                        if (propItem != null)
                            this.EnsureItemIsInView(propItem, false, () => propItem.EnterEditMode(), false);
                        break;

                    case PropertyGridCommandType.ExitEditMode:
                        if (propItem != null)
                            propItem.ExitEditMode();
                        break;

                    case PropertyGridCommandType.SortByCategory:
                        // While IsCategorized changes, a nested execution of the same sort command
                        // returns true without running or raising events. The list is reset to
                        // null right afterwards.
                        this._commandsToIgnore = new PropertyGridCommandType[] { PropertyGridCommandType.SortByCategory };
                        this.IsCategorized = true;
                        this._commandsToIgnore = null;
                        break;

                    case PropertyGridCommandType.SortAlphabetically:
                        this._commandsToIgnore = new PropertyGridCommandType[] { PropertyGridCommandType.SortAlphabetically };
                        this.IsCategorized = false;
                        this._commandsToIgnore = null;
                        break;

                    case PropertyGridCommandType.ToggleSortType:
                        // Both sort commands are suppressed here, because the toggle can end in
                        // either mode.
                        this._commandsToIgnore = new PropertyGridCommandType[] { PropertyGridCommandType.SortAlphabetically, PropertyGridCommandType.SortByCategory };
                        this.IsCategorized = !this.IsCategorized;
                        this._commandsToIgnore = null;
                        break;

                    case PropertyGridCommandType.ClearFilterText:
                        // Goes through FilterText so that its change callback reapplies the
                        // filters.
                        this.FilterText = string.Empty;
                        break;

                    case PropertyGridCommandType.ToggleFilterAreaFocus:
                        // Alternates focus between the filter text box and the grid itself.
                        if (!this._propertyGridFilterAreaControl.IsKeyboardFocusWithin)
                            this._propertyGridFilterAreaControl.SetFocusToTextBox();
                        else
                            this.Focus();
                        break;

                    case PropertyGridCommandType.MoveToHome:
                    case PropertyGridCommandType.MoveToEnd:
                        {
                            // MoveToHome picks the first displayable item and MoveToEnd the last.
                            // Nothing happens when no item is displayable.
                            PropertyGridItem homeOrEndItem = this.FlatItemList.GetFirstOrLastDisplayableItem(command == PropertyGridCommandType.MoveToHome);
                            if (homeOrEndItem != null)
                                this.EnsureItemIsInView(homeOrEndItem, true, null, false);
                            break;
                        }

                    case PropertyGridCommandType.ScrollLineUp:
                        this.ItemLayoutPanel.ScrollLineUp();
                        this.Focus();
                        break;

                    case PropertyGridCommandType.ScrollLineDown:
                        this.ItemLayoutPanel.ScrollLineDown();
                        this.Focus();
                        break;

                    case PropertyGridCommandType.ScrollPageUp:
                    case PropertyGridCommandType.ScrollPageDown:
                        {
                            // Page keys work in two steps. The first press selects the first
                            // (PageUp) or last (PageDown) displayed row. Pressing again while that
                            // row is selected scrolls a page and, after the arrange, selects the
                            // new first or last displayed row. For example, with rows 10 to 20
                            // visible and 15 selected, PageDown selects 20, and a second PageDown
                            // scrolls and selects the new last visible row.
                            bool up = command == PropertyGridCommandType.ScrollPageUp;
                            var itemLayoutPanel = this.ItemLayoutPanel;
                            PropertyGridItem displayedItem = itemLayoutPanel.GetFirstOrLastDisplayedItem(up, true);

                            // Select the first/last displayed item, or scroll a page when it is already selected.
                            if (this.SelectedItemResolved != displayedItem)
                            {
                                displayedItem.Select();
                            }
                            else
                            {
                                // The action clears itself after one run, so later arranges do not
                                // select again, and it returns focus to the grid.
                                itemLayoutPanel.PostArrangeAction = () =>
                                    {
                                        displayedItem = this.ItemLayoutPanel.GetFirstOrLastDisplayedItem(up, true);
                                        if (displayedItem != null)
                                            displayedItem.Select();

                                        itemLayoutPanel.PostArrangeAction = null;
                                        this.Focus();
                                    };

                                if (up)
                                    itemLayoutPanel.ScrollPageUp();
                                else
                                    itemLayoutPanel.ScrollPageDown();
                            }
                            break;
                        }

                    case PropertyGridCommandType.CreateExpandableObject:
                        propItem = commandParameter as PropertyGridPropertyItem;
                        if (propItem != null)
                            propItem.CreateExpandableObjectInstance();
                        break;

                    case PropertyGridCommandType.ResetPropertyValue:
                        propItem = commandParameter as PropertyGridPropertyItem;
                        if (propItem != null)
                            propItem.ResetValue();
                        break;

                    case PropertyGridCommandType.ShowOptionsMenu:
                        propItem = commandParameter as PropertyGridPropertyItem;
                        if (propItem != null)
                        {
                            ContextMenu optionsMenu = this.OptionsMenu;
                            // Without a custom OptionsMenu, a new menu with a single Reset entry
                            // is built on each request. Its command source targets this grid with
                            // the row as its parameter, so choosing Reset issues
                            // ResetPropertyValue for that row.
                            if (optionsMenu == null)
                            {
                                // Build a default menu with a single "Reset" entry.
                                optionsMenu = new ContextMenu();
                                optionsMenu.PlacementTarget = this;

                                MenuItem resetMenuItem = new MenuItem();
                                resetMenuItem.Header = PropertyGridUtilities.GetString("OptionsMenu_Reset");

                                Primitives.PropertyGridPropertyItemCommandSource resetCommandSource = new Primitives.PropertyGridPropertyItemCommandSource();
                                resetCommandSource.CommandType = PropertyGridCommandType.ResetPropertyValue;
                                resetCommandSource.Parameter = propItem;
                                resetCommandSource.EventName = "Click";
                                resetCommandSource.Target = this;

                                CommandSourceCollection commandSources = new CommandSourceCollection();
                                commandSources.Add(resetCommandSource);
                                resetMenuItem.SetValue(Infragistics.Controls.Commanding.CommandsProperty, commandSources);

                                optionsMenu.Items.Add(resetMenuItem);
                            }

                            // Command states are refreshed before the menu opens, and the row
                            // becomes the menu's DataContext so a custom menu can bind to it.
                            CommandSourceManager.NotifyCanExecuteChanged(typeof(Editors.Primitives.PropertyGridPropertyItemCommand));
                            optionsMenu.DataContext = propItem;
                            optionsMenu.IsOpen = true;
                        }
                        break;

                    default:
                        // Unknown commands return false as not handled. CommandExecuted is still
                        // raised for them below.
                        handled = false;
                        break;
                }

                this.OnCommandExecuted(new PropertyGridCommandExecutedEventArgs(command, commandParameter, sourceElement));
            }

            return handled;
        }

        #endregion //ExecuteCommand

        #region GetCurrentGenerationOptions

        /// <summary>
        /// Returns the caller's options object itself when one is set. Otherwise each call builds
        /// new defaults that include attached and read-only properties.
        /// </summary>
        internal PropertyGenerationOptions GetCurrentGenerationOptions(bool generatingRootItems)
        {
            if (this.PropertyGenerationOptions != null)
                return this.PropertyGenerationOptions;

            return new PropertyGenerationOptions
            {
                IncludeAttachedProperties = true,
                IncludeReadOnlyProperties = true
            };
        }

        #endregion //GetCurrentGenerationOptions

        #region GetPropertyDescriptor

        /// <summary>
        /// Descriptors are fetched once per object and cached. Because the dictionary uses the
        /// object's equality, two selected objects that compare equal share one entry. The string
        /// indexer of PropertyDescriptorCollection returns null when no property has that name.
        /// </summary>
        internal System.ComponentModel.PropertyDescriptor GetPropertyDescriptor(object sourceObject, string property)
        {
            System.ComponentModel.PropertyDescriptorCollection descriptors = null;
            if (this.PropertyDescriptorCollectionCache.TryGetValue(sourceObject, out descriptors))
                return descriptors[property];

            descriptors = System.ComponentModel.TypeDescriptor.GetProperties(sourceObject);
            this.PropertyDescriptorCollectionCache.Add(sourceObject, descriptors);
            return descriptors[property];
        }

        #endregion //GetPropertyDescriptor

        #region InvalidateLayout

        /// <summary>
        /// Only parts that OnApplyTemplate has already assigned are invalidated. Before the
        /// template is applied, the call does nothing.
        /// </summary>
        internal void InvalidateLayout()
        {
            if (this._propertyGridDescriptionAreaControl != null)
                this._propertyGridDescriptionAreaControl.InvalidateMeasure();

            if (this._propertyGridFilterAreaControl != null)
                this._propertyGridFilterAreaControl.InvalidateMeasure();

            if (this.ItemLayoutPanel != null)
                this.ItemLayoutPanel.InvalidateMeasure();
        }

        #endregion //InvalidateLayout

        #region OnItemCollapsed

        /// <summary>
        /// Lets a collapsing item take over the selection when the resolved selection was one of
        /// its descendants.
        /// </summary>
        internal void OnItemCollapsed(PropertyGridItem collapsedItem)
        {
            this.ResolveSelectionAndFocus(ResolutionTrigger.ItemCollapsed, collapsedItem);
        }

        #endregion //OnItemCollapsed

        #region ProcessKeyDown

        /// <summary>
        /// Matches the key and modifiers against the command definitions under the full current
        /// state. Every match is executed in turn with this grid as the source. The key is marked
        /// handled when any command matched, even if its execution returned false.
        /// </summary>
        internal void ProcessKeyDown(KeyEventArgs args)
        {
            bool handled = false;
            Key key = PresentationUtilities.GetKey(args);
            ModifierKeys modifierKeys = Keyboard.Modifiers;
            long currentState = (long)this.GetCurrentState(PropertyGridStates.All, null);

            System.Collections.Generic.IEnumerable<PropertyGridCommandType> matchingCommands = this._commands.GetMatchingCommands(key, modifierKeys, currentState);
            if (matchingCommands != null)
            {
                foreach (PropertyGridCommandType command in matchingCommands)
                {
                    this.ExecuteCommand(command, null, this, currentState, true);
                    handled = true;
                }
            }

            if (handled)
                args.Handled = true;
        }

        #endregion //ProcessKeyDown

        #region ResolveNameColumnWidth

        /// <summary>
        /// Keeps NameColumnWidth and the thumb offset consistent. With
        /// givePriorityToNameColumnWidth, the width positions the thumb. Otherwise the thumb's
        /// offset determines the width, written either now or later through the dispatcher.
        /// </summary>
        internal void ResolveNameColumnWidth(bool updateAsync = false, bool givePriorityToNameColumnWidth = false)
        {
            // The name column offset is taken from the first property row view that the layout
            // panel does not mark as quiesced.
            Primitives.PropertyGridPropertyItemView itemView = PresentationUtilities.GetVisualDescendant<Primitives.PropertyGridPropertyItemView>(
                this,
                p => !Primitives.PropertyGridItemLayoutPanel.GetIsQuiesced(p),
                null);

            // The offset of the name column within the grid
            double nameColumnOffset = 0d;
            // Without a visible row, the offset is 0, so the width equals the thumb offset.
            if (itemView != null && itemView.DisplayNameBorder != null && itemView.Visibility == Visibility.Visible)
                nameColumnOffset = itemView.DisplayNameBorder.TransformToAncestor(this).Transform(new Point(0d, 0d)).X;

            // Clamps the stored offset into the current range first. For example, a stored 300
            // with a maximum of 200 publishes 200.
            this.UpdateColumnResizeThumbOffset();

            if (givePriorityToNameColumnWidth)
            {
                // NameColumnWidth takes priority here. A width of 200 with the name column at x =
                // 10 puts the thumb at 210. This offset is stored and published without clamping.
                this.ColumnResizeThumbOffset = this.NameColumnWidth + nameColumnOffset;
                this._columnResizeThumbOffsetLastActual = this.ColumnResizeThumbOffset;
                return;
            }

            // Otherwise the thumb takes priority. An offset of 160 with the column at x = 10 gives
            // a width of 150, which is written only when DoublesAreClose says it differs from the
            // current width.
            double newNameColumnWidth = this.ColumnResizeThumbOffset - nameColumnOffset;
            if (!PropertyGridUtilities.DoublesAreClose(newNameColumnWidth, this.NameColumnWidth))
            {
                // The asynchronous path defers the write to the dispatcher. It still sets the
                // internal flag, so the change callback does not move the thumb.
                if (updateAsync)
                {
                    this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            this._internallySettingNameColumnWidth = true;
                            try
                            {
                                this.NameColumnWidth = newNameColumnWidth;
                            }
                            finally
                            {
                                this._internallySettingNameColumnWidth = false;
                            }
                        }));
                    return;
                }

                this._internallySettingNameColumnWidth = true;
                try
                {
                    this.NameColumnWidth = newNameColumnWidth;
                }
                finally
                {
                    this._internallySettingNameColumnWidth = false;
                }
            }
        }

        #endregion //ResolveNameColumnWidth

        #region UpdateColumnResizeThumbVisibility

        /// <summary>
        /// Skips the write when the visibility is unchanged. The thumb follows through the binding
        /// made in OnApplyTemplate.
        /// </summary>
        internal void UpdateColumnResizeThumbVisibility(bool visible)
        {
            Visibility visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            if (visibility != this.ColumnResizeThumbVisibility)
                this.ColumnResizeThumbVisibility = visibility;
        }

        #endregion //UpdateColumnResizeThumbVisibility

        #endregion //Methods (Public and Internal)

        #region Methods (Private and Protected)

        #region ApplyItemFilters

        /// <summary>
        /// Applies all item filters based upon the criteria specified.
        /// </summary>
        private void ApplyItemFilters()
        {
            // only apply if items was populated
            if (this.FlatItemList.Count < 1)
                return;

            // Does nothing while the flat list is empty. Otherwise it reapplies the combined
            // condition, then resolves the selection again, since the selected row may have been
            // filtered out.
            this.FlatItemList.ApplyItemFilters(this.ItemFiltersResolved, true);

            this.ResolveSelectionAndFocus(ResolutionTrigger.FilterChange);
        }
        #endregion //ApplyItemFilters

        #region Categorize

        /// <summary>
        /// Groups properties into one category item per distinct CategoryName. Every element must
        /// be a property item, because the cast throws otherwise. A category gets a SortOrder only
        /// when a matching attribute entry exists; otherwise it keeps its default.
        /// </summary>
        private System.Collections.Generic.List<PropertyGridItem> CategorizePropertyList(System.Collections.Generic.List<PropertyGridItem> propertyList)
        {
            // The attribute sort orders are read once per generation, and later calls reuse the
            // cached dictionary.
            this.UpdateCustomCategorySortOrders();

            // These are not added in order right now, but that does not matter since they are not sorted here.                    
            var categoryItems = new System.Collections.Generic.Dictionary<string, Editors.PropertyGridCategoryItem>(10);

            for (int i = 0; i < propertyList.Count; i++)
            {
                PropertyGridPropertyItem property = (PropertyGridPropertyItem)propertyList[i];

                string categoryName = property.CategoryName;

                if (categoryItems.ContainsKey(categoryName) == false)
                {
                    var categoryItem = new Editors.PropertyGridCategoryItem()
                    {
                        DisplayName = categoryName
                    };

                    int categorySortOrder = 0;
                    if (this.CustomCategorySortOrders.TryGetValue(categoryName, out categorySortOrder))
                        categoryItem.SortOrder = categorySortOrder;

                    categoryItems.Add(property.CategoryName, categoryItem);
                }

                // Properties are added to their category in the order they arrive. Categories are
                // sorted later, in UpdateItemListsFromCurrentGeneratedPropertyItems.
                categoryItems[property.CategoryName].ChildrenInternal.Add(property);
            }

            return new System.Collections.Generic.List<PropertyGridItem>(categoryItems.Values);
        }
        #endregion Categorize

        #region CreateFilterConditionFromFilterText

        /// <summary>
        /// Turns FilterText into DisplayName "contains" conditions. Null or whitespace-only text
        /// gives null. Text containing '|' gives one condition per non-empty trimmed piece, joined
        /// by OR. For example, "wid | hei" gives Or(contains "wid", contains "hei").
        /// </summary>
        private Infragistics.Windows.Controls.ICondition CreateFilterConditionFromFilterText()
        {
            if (this.FilterText == null)
                return null;

            string cleansed = this.FilterText.Trim();
            if (string.IsNullOrEmpty(cleansed))
                return null;

            string[] pieces = cleansed.Split('|');

            // Without a separator there is a single condition on the whole trimmed text, with
            // inner spaces kept.
            if (pieces.Length == 1)
                return new PropertyGridComparisonCondition(Infragistics.Windows.Controls.ComparisonOperator.Contains, cleansed)
                {
                    OperandSource = PropertyGridFilterOperandSource.DisplayName,
                };

            PropertyGridConditionGroup result = new PropertyGridConditionGroup();
            result.LogicalOperator = Infragistics.Windows.Controls.LogicalOperator.Or;
            foreach (string piece in pieces)
            {
                string pieceCleansed = piece.Trim();
                if (pieceCleansed.Length > 0)
                    result.Add(new PropertyGridComparisonCondition(Infragistics.Windows.Controls.ComparisonOperator.Contains, pieceCleansed)
                               {OperandSource = PropertyGridFilterOperandSource.DisplayName});
            }

            // Text made only of separators and spaces, such as " | ", leaves the group empty and
            // yields null, which means no filter.
            return (result.Count > 0) ? result : null;
        }
        #endregion //CreateFilterConditionFromFilterText

        #region EnsureItemIsInView

        /// <summary>
        /// Scrolls the target into view, then optionally selects it, opens its editor (property
        /// items only) and runs postScrollAction, in that order. When the panel's
        /// EnsureItemIsInView returns true and selection or edit mode is requested, these steps
        /// move into a one-time PostArrangeAction that runs after the panel arranges. If neither is
        /// requested, postScrollAction runs at once. A null target does nothing.
        /// </summary>
        private void EnsureItemIsInView(PropertyGridItem targetItem, bool selectTargetItem = true, System.Action postScrollAction = null, bool enterEditMode = false)
        {
            if (targetItem == null)
                return;

            var lp = this.ItemLayoutPanel;
            if (lp.EnsureItemIsInView(targetItem, true))
            {
                if (selectTargetItem || enterEditMode)
                    lp.PostArrangeAction = () =>
                        {
                            if (selectTargetItem)
                                targetItem.Select();
                            if (enterEditMode)
                            {
                                var asPropItem = targetItem as PropertyGridPropertyItem;
                                if (asPropItem != null)
                                    asPropItem.EnterEditMode();
                            }
                            lp.PostArrangeAction = null;
                            if (postScrollAction != null)
                                postScrollAction();
                        };
                else
                    if (postScrollAction != null)
                        postScrollAction();
            }
            else
            {
                if (selectTargetItem)
                    targetItem.Select();
                if (enterEditMode)
                {
                    var asPropItem = targetItem as PropertyGridPropertyItem;
                    if (asPropItem != null)
                        asPropItem.EnterEditMode();
                }
                if (postScrollAction != null)
                    postScrollAction();
            }
        }
        #endregion //EnsureItemIsInView

        #region GetCurrentState

        /// <summary>
        /// Queries only the state bits the command's definition requires or forbids. Without a
        /// definition, every bit is queried.
        /// </summary>
        private PropertyGridStates GetCurrentState(PropertyGridCommandType command, object commandParameter)
        {
            // The command defintion can be null, in which case all states are queried.
            Infragistics.Controls.Primitives.CommandsHelper<PropertyGridCommandType>.CommandDefinition definition = this._commands.GetDefinition(command);

            PropertyGridStates statesToQuery = (PropertyGridStates)(definition != null
                ? ( definition._disallowedState | definition._requiredState )
                : 0xFFFFFFFFL);

            return this.GetCurrentState(statesToQuery, commandParameter);


        }

        /// <summary>
        /// Builds the state flags one at a time, computing each only when requested, so checks such
        /// as GetHasDisplayableItems run only for commands that need them. The edit-mode bits are
        /// set only for directly editable properties, so a non-editable selection carries neither
        /// the InEditMode nor the NotInEditMode bit.
        /// </summary>
        private PropertyGridStates GetCurrentState(PropertyGridStates statesToQuery, object commandParameter)
        {
            PropertyGridStates currentState = (PropertyGridStates)0L;


            PropertyGridItem selectedItem = this.SelectedItemResolved;
            var selectedPropertyItem = this.SelectedItemResolved as PropertyGridPropertyItem;

            // HasItemSelected
            if ((statesToQuery & PropertyGridStates.HasSelectedItem) != 0 &&
                this.SelectedItemResolved != null)
                currentState |= PropertyGridStates.HasSelectedItem;

            // SelectedItemIsExpandable
            if ((statesToQuery & PropertyGridStates.SelectedItemIsExpandable) != 0 &&
                selectedItem != null &&
                selectedItem.IsExpandableResolved)
                currentState |= PropertyGridStates.SelectedItemIsExpandable;

            // SelectedItemIsNotExpandable
            if ((statesToQuery & PropertyGridStates.SelectedItemIsNotExpandable) != 0 &&
                selectedItem != null &&
                !selectedItem.IsExpandableResolved)
                currentState |= PropertyGridStates.SelectedItemIsNotExpandable;

            // SelectedItemIsExpanded
            if ((statesToQuery & PropertyGridStates.SelectedItemIsExpanded) != 0 &&
                selectedItem != null &&
                selectedItem.IsExpanded)
                currentState |= PropertyGridStates.SelectedItemIsExpanded;

            // SelectedItemIsCollapsed
            if ((statesToQuery & PropertyGridStates.SelectedItemIsCollapsed) != 0 &&
                selectedItem != null &&
                !selectedItem.IsExpanded)
                currentState |= PropertyGridStates.SelectedItemIsCollapsed;

            // SelectedItemIsProperty
            if ((statesToQuery & PropertyGridStates.SelectedItemIsProperty) != 0 &&
                selectedItem != null &&
                selectedItem.ItemType == ItemType.Property)
                currentState |= PropertyGridStates.SelectedItemIsProperty;

            // SelectedItemIsCategory
            if ((statesToQuery & PropertyGridStates.SelectedItemIsCategory) != 0 &&
                selectedItem != null &&
                selectedItem.ItemType == ItemType.Category)
                currentState |= PropertyGridStates.SelectedItemIsCategory;

            // SelectedPropertyIsDirectlyEditable

            if ((statesToQuery & PropertyGridStates.SelectedPropertyIsDirectlyEditable) != 0 &&
                selectedPropertyItem != null &&
                selectedPropertyItem.IsDirectlyEditable)
                currentState |= PropertyGridStates.SelectedPropertyIsDirectlyEditable;

            // SelectedPropertyIsInEditMode
            if ((statesToQuery & PropertyGridStates.SelectedPropertyIsInEditMode) != 0 &&
                selectedPropertyItem != null &&
                selectedPropertyItem.IsDirectlyEditable &&
                selectedPropertyItem.IsInEditMode)
                currentState |= PropertyGridStates.SelectedPropertyIsInEditMode;

            // SelectedPropertyIsNotInEditMode
            if ((statesToQuery & PropertyGridStates.SelectedPropertyIsNotInEditMode) != 0 &&
                selectedPropertyItem != null &&
                selectedPropertyItem.IsDirectlyEditable &&
                selectedPropertyItem.IsInEditMode == false)
                currentState |= PropertyGridStates.SelectedPropertyIsNotInEditMode;

            // HasDisplayableItems
            if ((statesToQuery & PropertyGridStates.HasDisplayableItems) != 0 &&
                this.FlatItemList.GetHasDisplayableItems())
                currentState |= PropertyGridStates.HasDisplayableItems;

            // FilterAreaIsVisible
            if ((statesToQuery & PropertyGridStates.FilterAreaIsVisible) != 0 &&
                this.FilterAreaVisibility == Visibility.Visible)
                currentState |= PropertyGridStates.FilterAreaIsVisible;


            return currentState;
        }
        #endregion //GetCurrentState

        #region HandleFrameworkCommands

        /// <summary>
        /// Class-level bindings make the standard component commands (Home, End, page and arrow
        /// moves) act on every grid instance. ScrollByLine maps only to ScrollLineUp.
        /// </summary>
        private static void InitializeHandlersForFrameworkCommands()
        {
            RegisterClassCommandBinding(ComponentCommands.MoveToHome, PropertyGridCommandType.MoveToHome);
            RegisterClassCommandBinding(ComponentCommands.MoveToEnd, PropertyGridCommandType.MoveToEnd);
            RegisterClassCommandBinding(ComponentCommands.MoveToPageUp, PropertyGridCommandType.ScrollPageUp);
            RegisterClassCommandBinding(ComponentCommands.MoveToPageDown, PropertyGridCommandType.ScrollPageDown);
            RegisterClassCommandBinding(ComponentCommands.MoveUp, PropertyGridCommandType.SelectPreviousItem);
            RegisterClassCommandBinding(ComponentCommands.MoveDown, PropertyGridCommandType.SelectNextItem);
            RegisterClassCommandBinding(ComponentCommands.ScrollByLine, PropertyGridCommandType.ScrollLineUp);
            RegisterClassCommandBinding(ComponentCommands.ScrollPageDown, PropertyGridCommandType.ScrollPageDown);
            RegisterClassCommandBinding(ComponentCommands.ScrollPageUp, PropertyGridCommandType.ScrollPageUp);
        }

        /// <summary>
        /// Each binding routes execute and can-execute for one framework command to the matching
        /// grid command. The handlers cast the sender to XamPropertyGrid.
        /// </summary>
        private static void RegisterClassCommandBinding(RoutedUICommand applicationCommand, PropertyGridCommandType propertyGridCommandType)
        {
            CommandManager.RegisterClassCommandBinding(
                            typeof(XamPropertyGrid),
                            new CommandBinding(
                                applicationCommand,
                                    (o, e) =>
                                    {
                                        ((XamPropertyGrid)o).HandleFrameworkCommandExecute(propertyGridCommandType, e);
                                    },
                                    (o, e) =>
                                    {
                                        ((XamPropertyGrid)o).HandleFrameworkCommandCanExecute(propertyGridCommandType, e);
                                    }
                            )
             );
        }

        private void HandleFrameworkCommandExecute(PropertyGridCommandType propertyGridCommandType, ExecutedRoutedEventArgs e)
        {
            // Execution goes through a PropertyGridCommand object, so framework commands take the
            // same path as the grid's own command sources.
            Primitives.PropertyGridCommand propertyGridCommand = new Primitives.PropertyGridCommand(propertyGridCommandType);
            propertyGridCommand.Execute(this);
        }

        private void HandleFrameworkCommandCanExecute(PropertyGridCommandType propertyGridCommandType, CanExecuteRoutedEventArgs e)
        {
            var pgPropertyItemCommand = new Primitives.PropertyGridCommand(propertyGridCommandType);
            e.CanExecute = pgPropertyItemCommand.CanExecute(this);
            // When the grid cannot run the command, routing continues so an ancestor can handle
            // the same framework command.
            if (e.CanExecute == false)
                e.ContinueRouting = true;
        }
        #endregion //HandleFrameworkCommands

        #region MergePropertyList

        /// <summary>
        /// Keeps only the properties that every selected object has, wrapping each in a merged
        /// item. For example, A with Width, Height and Text merged with B with Width and Height
        /// gives merged Width and Height. A property that exists on all objects but is not
        /// mergeable on any one of them is dropped.
        /// </summary>
        private System.Collections.Generic.List<PropertyGridPropertyItem> MergePropertyLists(System.Collections.Generic.List<PropertyGridPropertyItem>[] propertyLists)
        {
            // An empty or null array throws ArgumentException. ProcessSelectedObjectsChanged calls
            // this only with one list per selected object, and only when at least one object is
            // selected.
            if (propertyLists == null || propertyLists.Length < 1)
                throw new System.ArgumentException("propertyLists parameter cannot be empty/null in MergePropertyLists!");

            // A single object's items are returned as they are, without merged wrapper items.
            if (propertyLists.Length == 1)
                return propertyLists[0];

            // Create a dictionary for every property list, dumping each
            // PropertyGridPropertyItem into the dictionaries based on a
            // certain key.
            System.Collections.Generic.Dictionary<string, PropertyGridPropertyItem>[] dictionaries = new System.Collections.Generic.Dictionary<string, PropertyGridPropertyItem>[propertyLists.Length];
            for (int i = 0; i < propertyLists.Length; i++)
            {
                System.Collections.Generic.Dictionary<string, PropertyGridPropertyItem> currentDictionary = new System.Collections.Generic.Dictionary<string, PropertyGridPropertyItem>();
                dictionaries[i] = currentDictionary;

                foreach (PropertyGridPropertyItem item in propertyLists[i])
                {
                    // PropertyKind is resolved first, because the key reads PropertyKind.Value.
                    item.ResolvePropertyKind();
                    // Two properties merge only if their name, type, read-only flag, kind and
                    // type-converter flag all agree. For example, Width of type Double on one
                    // object and Width of type Int32 on another produce different keys and are not
                    // merged.
                    string key = string.Format("{0}|{1}|{2}|{3}|{4}",
                                    item.PropertyName,
                                    item.PropertyType.ToString(),
                                    item.IsReadOnly.ToString(),
                                    item.PropertyKind.Value.ToString(),
                                    item.IsTypeConverterCustomProperty.ToString());

                    // Dictionary.Add throws ArgumentException when one object yields two items
                    // with the same key.
                    currentDictionary.Add(key, item);
                }
            }

            // Find the dictionary with the fewest values
            System.Collections.Generic.Dictionary<string, PropertyGridPropertyItem> baseDictionary = null;
            // Starting from the smallest dictionary limits the shared-key search to that
            // dictionary's count.
            int maximumItems = int.MaxValue;
            for (int i = 0; i < dictionaries.Length; i++)
            {
                int itemCount = dictionaries[i].Count;
                if (itemCount < maximumItems)
                {
                    baseDictionary = dictionaries[i];
                    maximumItems = itemCount;
                }
            }

            // Find the keys that exist in every array
            System.Collections.Generic.List<string> matchingKeys = new System.Collections.Generic.List<string>();
            foreach (string key in baseDictionary.Keys)
            {
                bool isShared = true;
                for (int i = 0; i < dictionaries.Length; i++)
                {
                    System.Collections.Generic.Dictionary<string, PropertyGridPropertyItem> currentDictionary = dictionaries[i];
                    // A key missing from any other object's dictionary is dropped.
                    if (currentDictionary != baseDictionary && currentDictionary.ContainsKey(key) == false)
                    {
                        isShared = false;
                        break;
                    }
                }

                if (isShared)
                {
                    matchingKeys.Add(key);
                }
            }

            // Create the merged PropertyGridPropertyItems
            System.Collections.Generic.List<PropertyGridPropertyItem> mergedItems = new System.Collections.Generic.List<PropertyGridPropertyItem>(matchingKeys.Count);
            for (int i = 0; i < matchingKeys.Count; i++)
            {
                string key = matchingKeys[i];
                PropertyGridPropertyItem mergedPropertyItem = new PropertyGridPropertyItem();

                bool keyFound = true;
                for (int j = 0; j < dictionaries.Count(); j++)
                {
                    PropertyGridPropertyItem currentItem;
                    if (dictionaries[j].TryGetValue(key, out currentItem))
                    {
                        // A single non-mergeable item excludes the whole property from the merged
                        // list.
                        if (currentItem.IsMergable == false)
                        {
                            // If the item is not mergable, don't put it in the merged items.
                            keyFound = false;
                            break;
                        }

                        mergedPropertyItem.MergedChildren.Add(currentItem);
                    }
                }

                // All PropertyGridPropertyItems are merged, add it to our list of all items
                if (keyFound)
                {
                    // The merged item derives its own state from its children, which stay
                    // reachable through MergedChildren.
                    mergedPropertyItem.InitializeFromMergedChildren();
                    mergedItems.Add(mergedPropertyItem);
                }
            }

            // The order follows the base dictionary's enumeration. Sorting happens later.
            return mergedItems;
        }
        #endregion //MergePropertyList

        #region NormalizeColumnResizeThumbOffsetValue
        /// <summary>
        /// Clamps the offset into [min, max] after recomputing the limits from the current width.
        /// The minimum is checked first. Since the maximum is at least 95 and the minimum is 75,
        /// the range is never inverted. For example, a width of 400 gives [75, 305], so 40 becomes
        /// 75 and 350 becomes 305.
        /// </summary>
        private double NormalizeColumnResizeThumbOffsetValue(double offset)
        {
            this.UpdateColumnResizeThumbLimits();

            if (offset < this._columnResizeThumbOffsetMin)
            {
                offset = this._columnResizeThumbOffsetMin;
            }

            if (offset > this._columnResizeThumbOffsetMax)
            {
                offset = this._columnResizeThumbOffsetMax;
            }
            return offset;
        }
        #endregion //NormalizeColumnResizeThumbOffsetValue

        #region OnColumnResizeThumb_DragDelta

        /// <summary>
        /// Each drag step adds the horizontal change to the thumb's current translate X, which is
        /// the bound offset, and clamps the result. For example, X 160 plus 30 gives 190 inside
        /// [75, 305]. The clamped value becomes the stored offset and is published, and the name
        /// column width follows from it.
        /// </summary>
        private void OnColumnResizeThumb_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs e)
        {
            // Update the value
            this._columnResizeThumbOffsetLastActual = this.NormalizeColumnResizeThumbOffsetValue(
                ((TranslateTransform)this._columnResizeThumb.RenderTransform).X + e.HorizontalChange);

            this.UpdateColumnResizeThumbOffset();

            this.ResolveNameColumnWidth(false, false);
        }
        #endregion //OnColumnResizeThumb_DragDelta

        #region OnEditorDefinitionsCollectionChanged

        private void OnEditorDefinitionsCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.RegenerateProperties();
        }
        #endregion //OnEditorDefinitionsCollectionChanged

        #region OnXamPropertyGridLoaded

        //  on load
        //
        private void OnXamPropertyGridLoaded(object sender, RoutedEventArgs e)
        {
            // Marks the grid as loaded before anything else, so the regeneration below is not
            // skipped.
            this._isLoaded = true;

            // Loaded and Unloaded alternate: each handler removes itself and subscribes the other,
            // so only one of them is attached at a time.
            this.Loaded -= this.OnXamPropertyGridLoaded;
            this.Unloaded += this.OnXamPropertyGridUnloaded;

            // Regenerate the items if the selected objects changed while the grid was not loaded.
            //
            if (this.SelectedObjects != null)
            {
                bool reprocess = false;

                // Membership is compared in both directions with Contains, ignoring order. Cached
                // {A, B} against current {B, A} does not regenerate, while {A} against {A, B}
                // does.
                if (this.CachedSelectedObjects != null)
                {
                    foreach (object item in this.CachedSelectedObjects)
                    {
                        if (!this.SelectedObjects.Contains(item))
                        {
                            reprocess = true;
                            break;
                        }
                    }

                    foreach (object item in this.SelectedObjects)
                    {
                        if (!this.CachedSelectedObjects.Contains(item))
                        {
                            reprocess = true;
                            break;
                        }
                    }
                }
                else
                    reprocess = true;

                if (reprocess)
                    this.ProcessSelectedObjectsChanged(true);

                // The snapshot is the array returned by the getter. That is a new array when
                // SelectedObjects holds a non-array sequence, and the same array instance
                // otherwise.
                this._cachedSelectedObjects = this.SelectedObjects;
            }
            else if (this.CachedSelectedObjects != null)
            {
                // The selection became null while the grid was unloaded, so the stale items are
                // removed now.
                this.ProcessSelectedObjectsChanged(true);

                this._cachedSelectedObjects = null;
            }
        }
        #endregion // OnXamPropertyGridLoaded

        //  on unload
        //
        #region OnXamPropertyGridUnloaded
        private void OnXamPropertyGridUnloaded(object sender, RoutedEventArgs e)
        {
            // Later selection changes are not processed until the next Loaded, which then compares
            // them with the cached snapshot.
            this._isLoaded = false;

            this.Unloaded -= this.OnXamPropertyGridUnloaded;
            this.Loaded += this.OnXamPropertyGridLoaded;
        }
        #endregion // OnXamPropertyGridUnloaded

        #region ProcessSelectedObjectsChanged

        /// <summary>
        /// Rebuilds all items from the current selection. Generation is skipped until loaded unless
        /// forced. The selection is cleared first, the descriptor cache is pruned, the category
        /// sort orders are reset, and then every object is generated, merged and pushed into the
        /// lists.
        /// </summary>
        private void ProcessSelectedObjectsChanged(bool forceIsLoadedTrue = false)
        {
            // Skipped until loaded. OnXamPropertyGridLoaded calls back with forceIsLoadedTrue when
            // the selection changed in the meantime.
            if (!this._isLoaded && !forceIsLoadedTrue)
                return;

            // A call to ProcessSelectedObjectsChanged means that the underlying data items are regenerated, so
            // the old selected item instance is not assumed to be related to the new set.
            //
            this.SetSelectedItemWithNoResolution(null);

            // Cache entries for objects that are no longer selected are dropped before generation.
            this.VerifyPropertyDescriptorCollectionCache();

            this._customCategorySortOrders = null;

            // Each selected object is generated separately, with the options from
            // GetCurrentGenerationOptions. Every generated item is attached to this grid before
            // merging.
            if (this.SelectedObjects != null && this.SelectedObjects.Count() > 0)
            {
                PropertyGeneratorBase propertyGenerator = this.PropertyGeneratorResolved;

                PropertyGenerationOptions propertyGenerationOptions;
                const bool generatingRootItems = true;
                System.Collections.Generic.List<PropertyGridPropertyItem>[] generatedPropertyLists = new System.Collections.Generic.List<PropertyGridPropertyItem>[this.SelectedObjects.Length];

                for (int i = 0; i < this.SelectedObjects.Length; i++)
                {
                    propertyGenerationOptions = GetCurrentGenerationOptions(generatingRootItems);
                    System.Collections.Generic.List<PropertyGridPropertyItem> generatedPropertyItems =
                        propertyGenerator.GenerateProperties(this.SelectedObjects[i], propertyGenerationOptions, null);

                    foreach (PropertyGridPropertyItem item in generatedPropertyItems)
                    {
                        item.PropertyGrid = this;
                    }

                    generatedPropertyLists[i] = generatedPropertyItems;
                }

                // The merged list becomes the cached source for later re-sorts and
                // recategorizations. Passing true marks the items as new, so PropertiesGenerated
                // can be raised.
                this._currentGeneratedPropertyItems = new System.Collections.Generic.List<PropertyGridItem>(MergePropertyLists(generatedPropertyLists));

                UpdateItemListsFromCurrentGeneratedPropertyItems( true );
            }
            else
            {
                // With nothing selected, both lists are emptied. PropertiesGenerated is not
                // raised, because the flat list is empty.
                this._currentGeneratedPropertyItems = null;

                UpdateItemListsFromCurrentGeneratedPropertyItems( true );
            }
        }

        #endregion // ProcessSelectedObjectsChanged

        #region ResolveScrollBarVisibility
        private void ResolveScrollBarVisibility()
        {
        }
        #endregion //ResolveScrollBarVisibility

        #region ResolveSelectionAndFocus
        /// <summary>
        /// Picks the selection in priority order. First comes the collapsed ancestor of the current
        /// selection. Next is the requested SelectedItem, expanding its ancestors when needed, and
        /// accepting a category only in categorized mode. Then comes the default property of the
        /// first selected object, and finally the first displayable item. It then syncs IsSelected,
        /// the property and the event, moves focus to the grid, and schedules scrolling.
        /// </summary>
        private void ResolveSelectionAndFocus(ResolutionTrigger resolutionTrigger, PropertyGridItem collapsedItem = null)
        {
            // No selection logic runs in the designer.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                return;

            // Setting SelectedItem below re-enters through its change callback, and this guard
            // makes that nested call return.
            if (this._resolvingSelectedItemAndFocus)
                return;

            this._resolvingSelectedItemAndFocus = true;

            try
            {
                if (resolutionTrigger == ResolutionTrigger.ItemCollapsed && collapsedItem == null)
                    return;

                // Compare against the resolved item rather than the SelectedItem property, since the
                // property may have been set programmatically to a different object.
                PropertyGridItem oldSelectedItem = this.SelectedItemResolved;

                PropertyGridItem newSelectedItemResolved = null;
                PropertyGridItem initializingSelectedItem = this.SelectedItem;

                // A collapse that hides the resolved selection moves the selection to the
                // collapsed item itself.
                if (newSelectedItemResolved == null &&
                    resolutionTrigger == ResolutionTrigger.ItemCollapsed &&
                    oldSelectedItem != null &&
                    collapsedItem.GetIsItemDescendant(oldSelectedItem))
                {
                    newSelectedItemResolved = collapsedItem;
                }

                if (newSelectedItemResolved == null &&
                    initializingSelectedItem != null)
                {
                    // If the user selected an item that is not displayable because one of its parents is not expanded, expand all necessary parents.
                    if (initializingSelectedItem.IsDisplayableResolved == false)
                    {
                        // Expands every collapsed, expandable ancestor, so the requested item can
                        // become displayable.
                        PropertyGridItem parentTest = initializingSelectedItem.ParentItem;
                        while (parentTest != null)
                        {
                            if (parentTest.IsExpandableResolved && parentTest.IsExpanded == false)
                                parentTest.IsExpanded = true;

                            parentTest = parentTest.ParentItem;
                        }
                    }

                    if (initializingSelectedItem.IsDisplayableResolved)
                    {
                        // A category is accepted only in categorized mode. Otherwise resolution
                        // falls through to the default-property fallback.
                        if (initializingSelectedItem.ItemType == ItemType.Category)
                        {
                            if (this.IsCategorized)
                                newSelectedItemResolved = initializingSelectedItem;
                        }
                        else
                            newSelectedItemResolved = initializingSelectedItem;
                    }
                }

                // Fallback used only when items exist. It picks the property whose DisplayName
                // equals the value DefaultPropertyAttributeValue returns for the first selected
                // object's type; if there is none, it picks the first displayable item.
                if (newSelectedItemResolved == null &&
                    this.SelectedObjects != null &&
                    this._currentGeneratedPropertyItems != null &&
                    this.FlatItemList.Count > 0)
                {

                    if (this.SelectedObjects != null && this.SelectedObjects.Length != 0)
                    {
                        string defaultPropertyName = this.SelectedObjects[0].GetType().DefaultPropertyAttributeValue();
                       
                        if (string.IsNullOrEmpty(defaultPropertyName) == false)
                        {
                            PropertyGridItem defaultPropertyItem = this.FlatItemList.FirstOrDefault(i => i.ItemType == ItemType.Property && i.DisplayName == defaultPropertyName);
                            if (defaultPropertyItem != null)
                                newSelectedItemResolved = defaultPropertyItem;
                        }
                    }

                    if (newSelectedItemResolved == null)
                        newSelectedItemResolved = this.FlatItemList.GetFirstOrLastDisplayableItem(true);
                }


                // IsSelected flags, SelectedItem and the event are updated only when the resolved
                // item actually changes.
                if (oldSelectedItem != newSelectedItemResolved)
                {
                    //
                    // Update the SelectedItemResolved
                    this.SelectedItemResolved = newSelectedItemResolved;
                    if (oldSelectedItem != null)
                        oldSelectedItem.IsSelected = false;
                    if (newSelectedItemResolved != null)
                        newSelectedItemResolved.IsSelected = true;

                    // If it's different, update the DP that surfaces this property programmatically.
                    if (this.SelectedItem != newSelectedItemResolved)
                        this.SelectedItem = newSelectedItemResolved;

                    //
                    // Raise the event
                    this.RaiseSelectedItemChanged(new Editors.SelectedItemChangedEventArgs(oldSelectedItem, newSelectedItemResolved));


                }

                // If the keyboard focus is within the grid but not within the filter area, the focus returns to the PropertyGrid
                if (this.IsKeyboardFocusWithin &&
                    this._propertyGridFilterAreaControl != null)
                    if (this._propertyGridFilterAreaControl.IsKeyboardFocusWithin == false)
                        this.Focus();

                // Scrolling waits for the next arrange. The action clears itself and then queues
                // one more EnsureItemIsInView on the dispatcher, so the check repeats once after
                // the current dispatcher work.
                if (this.ItemLayoutPanel != null &&
                    newSelectedItemResolved != null &&
                    newSelectedItemResolved.IsDisplayableResolved)
                {
                    this.ItemLayoutPanel.InvalidateArrange();
                    this.ItemLayoutPanel.PostArrangeAction = delegate
                        {
                            this.EnsureItemIsInView(newSelectedItemResolved, false);

                            this.ItemLayoutPanel.PostArrangeAction = null;
                            this.Dispatcher.BeginInvoke(new Action(() => this.EnsureItemIsInView(newSelectedItemResolved, false)));
                        };
                }

                // Selection, expansion and edit states all feed command availability, so command
                // sources of both command types query CanExecute again.
                CommandSourceManager.NotifyCanExecuteChanged(typeof(Editors.Primitives.PropertyGridCommand));
                CommandSourceManager.NotifyCanExecuteChanged(typeof(Editors.Primitives.PropertyGridPropertyItemCommand));

            }
            finally
            {
                this._resolvingSelectedItemAndFocus = false;
            }
        }
        #endregion // ResolveSelectionAndFocus

        // We need to set the SelectedItem without any resolution occuring, because we may end up setting the dp back to its own value.
        #region SetSelectedItemWithNoResolution

        private void SetSelectedItemWithNoResolution(PropertyGridItem selectedItem)
        {
            // Writes both the resolved item and the SelectedItem property with the bypass flag
            // set, so the change callback only raises SelectedItemChanged instead of resolving
            // again. When null replaces a previous item, the callback's first branch also clears
            // that item's IsSelected.
            this._bypassSelectionResolution = true;

            try
            {
                this.SelectedItem = this.SelectedItemResolved = selectedItem;
            }
            finally
            {
                this._bypassSelectionResolution = false;
            }
        }

        #endregion //SetSelectedItemWithNoResolution

        #region UpdateColumnResizeThumbOffset

        private void UpdateColumnResizeThumbOffset()
        {
            // The cached offset is normalized based on the current range.
            //
            double value = this.NormalizeColumnResizeThumbOffsetValue(this._columnResizeThumbOffsetLastActual);

            this.ColumnResizeThumbOffset = value;
        }

        #endregion //UpdateColumnResizeThumbOffset

        #region UpdateColumnResizeThumbLimits

        /// <summary>
        /// Recomputed on every normalization. Before measurement, meaning a desired or actual width
        /// of 0, the maximum falls back to 150.
        /// </summary>
        private void UpdateColumnResizeThumbLimits()
        {
            // Make sure we've been measured before trying to calculate based on actual width
            if (this.DesiredSize.Width > 0 && this.ActualWidth > 0)
                this._columnResizeThumbOffsetMax = Math.Max(COLUMN_RESIZE_OFFSET_PADDING_RIGHT, this.ActualWidth - COLUMN_RESIZE_OFFSET_PADDING_RIGHT);
            else
                this._columnResizeThumbOffsetMax = NAME_COLUMN_DEFAULT_WIDTH;

            // Cut off the left padding
            this._columnResizeThumbOffsetMin = COLUMN_RESIZE_OFFSET_PADDING_LEFT;
        }

        #endregion //UpdateColumnResizeThumbLimits

        #region UpdateCustomCategorySortOrders

        /// <summary>
        /// Updates the custom category sort orders.
        /// </summary>
        private void UpdateCustomCategorySortOrders()
        {
            // Builds the category sort orders once per generation from attributes on the first
            // selected object's type. A non-null dictionary means this has already run. The method
            // reads SelectedObjects[0] and is called only while categorizing generated items.
            if (this._customCategorySortOrders != null)
                return;

            this._customCategorySortOrders = new System.Collections.Generic.Dictionary<string, int>(10);

            // Only the first selected object's type is read, even when several objects are merged.
            // Attributes are matched by type name, so any attribute class named CategorySortOrder
            // or CategorySortOrderAttribute counts, whatever its namespace.
            foreach (var attrib in System.Reflection.CustomAttributeData.GetCustomAttributes(this.SelectedObjects[0].GetType()))
            {
                var ctorType = attrib.Constructor.DeclaringType;
                if (ctorType.Name != "CategorySortOrder" &&
                    ctorType.Name != "CategorySortOrderAttribute")
                    continue;

                if (attrib.ConstructorArguments.Count != 2)
                    continue;

                System.Reflection.CustomAttributeTypedArgument? categoryNameArg = null;
                System.Reflection.CustomAttributeTypedArgument? sortOrderArg = null;
                bool hasValidCategoryNameArg = false;
                bool hasValidSortOrderArg = false;
                // Constructor arguments are accepted in either order. ("Layout", 1) and (1,
                // "Layout") both map Layout to 1, while a pair of two strings is skipped.
                for (int i = 0; i < 2; i++)
                {
                    var arg = attrib.ConstructorArguments[i];
                    if (arg.ArgumentType == typeof(string))
                    {
                        categoryNameArg = arg;
                        hasValidCategoryNameArg = true;
                    }
                    else if (arg.ArgumentType == typeof(int))
                    {
                        sortOrderArg = arg;
                        hasValidSortOrderArg = true;
                    }
                }
                if (hasValidCategoryNameArg && hasValidSortOrderArg)
                {
                    try
                    {
                        // Add throws for a category name that is already present, so the first
                        // sort order found is kept.
                        this._customCategorySortOrders.Add((string)categoryNameArg.Value.Value, (int)sortOrderArg.Value.Value);
                    }
                    catch (System.Exception)
                    {
                        /* Do nothing... user had more than one sort order attribute defined for a category. */
                    }
                }
            }
        }

        #endregion // UpdateCustomCategorySortOrders

        #region UpdateItemListsFromCurrentGeneratedPropertyItems

        /// <summary>
        /// Rebuilds Items and FlatItemList from the cached generated items according to
        /// IsCategorized and the comparers, then resolves the selection.
        /// generatedPropertyItemsAreNew is true only for real regenerations. It is passed to the
        /// flat list and decides whether PropertiesGenerated is raised.
        /// </summary>
        private void UpdateItemListsFromCurrentGeneratedPropertyItems(bool generatedPropertyItemsAreNew)
        {
            System.Collections.Generic.List<PropertyGridItem> propertyItems = null;
            if ( null != this._currentGeneratedPropertyItems )
            {
                if ( this.IsCategorized )
                    propertyItems = CategorizePropertyList( this._currentGeneratedPropertyItems );
                else
                    propertyItems = this._currentGeneratedPropertyItems;
            }

            // Nothing to show: both collections are emptied inside update brackets.
            // ClearAndDisposeItems also disposes the old flat items.
            if ( null == propertyItems )
            {
                this._items.BeginUpdate( );
                this._items.Clear( );
                this._items.EndUpdate( );

                this.FlatItemList.BeginUpdate( );
                this.FlatItemList.ClearAndDisposeItems( );
                this.FlatItemList.EndUpdate( null );
            }
            else
            {
                // Sort the category items or the property items
                // 
                if ( this.IsCategorized )
                {
                    // Categorized lists hold only category items and flat lists only property
                    // items, so the cast matches the mode. OrderBy is stable, so items the
                    // comparer treats as equal keep their current order.
                    propertyItems = propertyItems.OrderBy( i => (PropertyGridCategoryItem)i, this.CategorySortComparerResolved ).ToList<PropertyGridItem>( );
                }
                else
                {
                    propertyItems = propertyItems.OrderBy( i => (PropertyGridPropertyItem)i, this.PropertySortComparerResolved ).ToList<PropertyGridItem>( );
                }

                // Items is refilled in one batch, and the flat list is rebuilt from the same
                // sorted list, so the top-level order is identical in both.
                this._items.BeginUpdate( );
                this._items.Clear( );
                this._items.AddRange( propertyItems );
                this._items.EndUpdate( );

                this.FlatItemList.PopulateFromGeneratedItems( propertyItems, generatedPropertyItemsAreNew );
            }

            // Recalculate total height, which is the sum of the items returned from the controller and all its visible descendants.
            this.FlatItemList.InvalidateAggregateInfoOnAllNodes( );

            // PropertiesGenerated is raised only for a real regeneration that produced rows, never
            // for a re-sort or an empty selection.
            if ( generatedPropertyItemsAreNew && this.FlatItemList.Count > 0 )
            {
                this.RaisePropertiesGenerated( new PropertiesGeneratedEventArgs( ) );
            }

            // Ensures the selected item continues to be set to something accurate.
            this.ResolveSelectionAndFocus( ResolutionTrigger.SelectedObjectsChanged );
        }
        #endregion //UpdateItemListsFromCurrentGeneratedPropertyItems

        #region VerifyPropertyDescriptorCollectionCache

        /// <summary>
        /// Clears everything when nothing is selected. Otherwise it removes only the entries whose
        /// key is not among the selected objects. The keys are copied into a list first, because a
        /// dictionary cannot be modified while its keys are being enumerated.
        /// </summary>
        private void VerifyPropertyDescriptorCollectionCache()
        {
            // Verify all objects in cache are still valid
            if (this.SelectedObjects == null || this.SelectedObjects.Count() < 1)
            {
                this.PropertyDescriptorCollectionCache.Clear();
                return;
            }

            foreach (object cachedObject in new System.Collections.Generic.List<object>(this.PropertyDescriptorCollectionCache.Keys))
            {
                if (this.SelectedObjects.Contains(cachedObject) == false)
                    this.PropertyDescriptorCollectionCache.Remove(cachedObject);
            }
        }
        #endregion // VerifyPropertyDescriptorCollectionCache
        #endregion Methods (Private and Protected)

        #region Events

        #region BrushResourcesLoading

        /// <summary>
        /// Raised when the Resources property is being prepared for the <see cref="BrushResourceSelector"/>, giving you the ability to modify the resources, remove, and/or add new ResourceKeys before the <see cref="BrushResourceSelector"/>.
        /// </summary>
        public event EventHandler<BrushResourcesEventArgs> BrushResourcesLoading;

        /// <summary>
        /// Raises the <see cref="BrushResourcesLoading"/> event.
        /// </summary>
        /// <param name="args">An instance of BrushResourcesEventArgs which provides details regarding the resource being loaded.</param>
        protected virtual void OnBrushResourcesLoading(BrushResourcesEventArgs args)
        {
            // Copying the delegate to a local before the null check means a handler removed in
            // between cannot cause a call on null. The other event raisers below follow the same
            // pattern.
            EventHandler<BrushResourcesEventArgs> loadingResourcesEvent = (EventHandler<BrushResourcesEventArgs>)this.BrushResourcesLoading;
            if (loadingResourcesEvent != null)
                loadingResourcesEvent(this, args);
        }

        internal void RaiseBrushResourcesLoading(BrushResourcesEventArgs args) 
        {
            this.OnBrushResourcesLoading(args);
        }
        #endregion //BrushResourcesLoading

        #region BrushResourceSelected

        /// <summary>
        /// Raised when a SelectedBrushResource property is set.
        /// </summary>
        public event EventHandler<BrushResourceEventArgs> BrushResourceSelected;

        /// <summary>
        /// Raises the <see cref="BrushResourceSelected"/> event.
        /// </summary>
        /// <param name="args">An instance of BrushResourceEventArgs which provides details on the associated brush resource.</param>
        protected virtual void OnBrushResourceSelected(BrushResourceEventArgs args)
        {
            EventHandler<BrushResourceEventArgs> brushResourceSelected = this.BrushResourceSelected;
            if (brushResourceSelected != null)
                brushResourceSelected(this, args);
        }

        internal void RaiseBrushResourceSelected(BrushResourceEventArgs args) 
        {
            this.OnBrushResourceSelected(args);
        }
        #endregion //BrushResourceSelected

        #region CommandExecuted

        /// <summary>
        /// Occurs after <see cref="XamPropertyGrid"/> executed a command.
        /// </summary>
        /// <seealso cref="CommandExecuted"/>
        /// <seealso cref="PropertyGridCommandExecutedEventArgs"/>
        public event EventHandler<PropertyGridCommandExecutedEventArgs> CommandExecuted;

        /// <summary>
        /// Raises the <see cref="CommandExecuted"/> event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        /// <seealso cref="CommandExecuted"/>
        /// <seealso cref="PropertyGridCommandExecutedEventArgs"/>
        protected virtual void OnCommandExecuted(PropertyGridCommandExecutedEventArgs e)
        {
            EventHandler<PropertyGridCommandExecutedEventArgs> commandExecutedEvent = this.CommandExecuted;
            if (commandExecutedEvent != null)
                commandExecutedEvent(this, e);
        }

        #endregion //CommandExecuted
        #region CommandExecuting

        /// <summary>
        /// Occurs before <see cref="XamPropertyGrid"/> executes a command.
        /// </summary>
        /// <seealso cref="CommandExecuting"/>
        /// <seealso cref="PropertyGridCommandExecutingEventArgs"/>
        public event EventHandler<PropertyGridCommandExecutingEventArgs> CommandExecuting;

        /// <summary>
        /// Raises the <see cref="CommandExecuting"/> event.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        /// <seealso cref="CommandExecuting"/>
        /// <seealso cref="PropertyGridCommandExecutingEventArgs"/>
        protected virtual void OnCommandExecuting(PropertyGridCommandExecutingEventArgs e)
        {
            EventHandler<PropertyGridCommandExecutingEventArgs> commandExecutingEvent = this.CommandExecuting;
            if (commandExecutingEvent != null)
                commandExecutingEvent(this, e);
        }
        #endregion

        #region PropertiesGenerated

        /// <summary>
        /// Raised from UpdateItemListsFromCurrentGeneratedPropertyItems after new items have been
        /// placed in the flat list, and only when that list is not empty.
        /// </summary>
        public event EventHandler<PropertiesGeneratedEventArgs> PropertiesGenerated;

        /// <summary>
        /// Raises the <see cref="PropertiesGenerated"/> event.  Should be called after the properties are generated but before they are displayed according to type.
        /// </summary>
        /// <param name="args">An instance of PropertiesGeneratedEventArgs that provides details on the associated PropertyItem.</param>
        protected virtual void OnPropertiesGenerated(PropertiesGeneratedEventArgs args)
        {
            EventHandler<PropertiesGeneratedEventArgs> propertiesGeneratedEvent = this.PropertiesGenerated;
            if (propertiesGeneratedEvent != null)
                propertiesGeneratedEvent(this, args);
        }

        internal void RaisePropertiesGenerated(PropertiesGeneratedEventArgs args)
        {
            this.OnPropertiesGenerated(args);
        }
        #endregion //PropertiesGenerated

        #region PropertyItemValueChanged
        /// <summary>
        /// Occurs after the Value of a property has updated.
        /// </summary>
        public event EventHandler<PropertyItemEventArgs> PropertyItemValueChanged;

        /// <summary>
        /// Raises the <see cref="PropertyItemValueChanged"/> event.  This event is raised after the PropertyItemValueChanging event.
        /// </summary>
        /// <param name="args">An instance of PropertyItemEventArgs which provides details regarding the associated PropertyItem.</param>
        /// <seealso cref="PropertyGridItem.Value"/>
        protected virtual void OnPropertyItemValueChanged(PropertyItemEventArgs args)
        {
            EventHandler<PropertyItemEventArgs> valueChangedEvent = PropertyItemValueChanged;

            if (valueChangedEvent != null)
                valueChangedEvent(this, args);
        }

        internal void RaisePropertyItemValueChanged(PropertyItemEventArgs args)
        {
            this.OnPropertyItemValueChanged(args);
        }
        #endregion //PropertyItemValueChanged

        #region PropertyItemValueChanging
        /// <summary>
        /// Occurs before the Value of a property is about to update.
        /// </summary>
        public event EventHandler<PropertyItemEventArgs> PropertyItemValueChanging;

        /// <summary>
        /// Raises the <see cref="PropertyItemValueChanging"/> event.  This event fires before the PropertyItem's value has been set.
        /// </summary>
        /// <param name="args">An instance of PropertyItemEventArgs which provides details regarding the associated PropertyItem.</param>
        /// <seealso cref="PropertyGridItem.Value"/>
        protected virtual void OnPropertyItemValueChanging(PropertyItemEventArgs args)
        {
            EventHandler<PropertyItemEventArgs> valueChangingEvent = PropertyItemValueChanging;

            if (valueChangingEvent != null)
                valueChangingEvent(this, args);
        }

        internal void RaisePropertyItemValueChanging(PropertyItemEventArgs args)
        {
            this.OnPropertyItemValueChanging(args);
        }
        #endregion //PropertyItemValueChanging

        #region SelectedItemChanged
        /// <summary>
        /// Raised when the selected item has been changed.
        /// </summary>
        public event EventHandler<SelectedItemChangedEventArgs> SelectedItemChanged;

        /// <summary>
        /// Raises the <see cref="SelectedItemChanged"/> event.
        /// </summary>
        /// <param name="args">An instance of SelectedItemChangedEventArgs which provides details on the old and new selected items.</param>
        protected virtual void OnSelectedItemChanged(SelectedItemChangedEventArgs args)
        {
            EventHandler<SelectedItemChangedEventArgs> selectedItemChanged = this.SelectedItemChanged;
            if (selectedItemChanged != null)
                selectedItemChanged(this, args);
        }

        internal void RaiseSelectedItemChanged(SelectedItemChangedEventArgs args)
        {
            this.OnSelectedItemChanged(args);
        }
        #endregion //SelectedItemChanged

        #region SelectedObjectsChanged

        /// <summary>
        /// Raised when the SelectedObjects property is set.
        /// </summary>
        public event EventHandler<SelectedObjectsChangedEventArgs> SelectedObjectsChanged;

        /// <summary>
        /// Raises the <see cref="SelectedObjectsChanged"/> event.
        /// </summary>
        /// <param name="args">An instance of SelectedObjectsChangedEventArgs which provides details on the objects now being displayed.</param>
        protected virtual void OnSelectedObjectsChanged(SelectedObjectsChangedEventArgs args)
        {
            EventHandler<SelectedObjectsChangedEventArgs> selectedObjectsChanged = this.SelectedObjectsChanged;
            if (selectedObjectsChanged != null)
                selectedObjectsChanged(this, args);
        }

        internal void RaiseSelectedObjectsChanged(SelectedObjectsChangedEventArgs args)
        {
            this.OnSelectedObjectsChanged(args);
        }
        #endregion //SelectedObjectsChanged
        #endregion //Events

        #region ICommandTarget Members

        /// <summary>
        /// Command sources of either grid command type receive this grid as their parameter. All
        /// other commands get null.
        /// </summary>
        object Infragistics.ICommandTarget.GetParameter(Infragistics.Controls.CommandSource source)
        {
            if (source.Command is Primitives.PropertyGridCommand || source.Command is Primitives.PropertyGridPropertyItemCommand)
                return this;

            return null;
        }

        bool Infragistics.ICommandTarget.SupportsCommand(ICommand command)
        {
            return command is Primitives.PropertyGridCommand || command is Primitives.PropertyGridPropertyItemCommand;
        }

        #endregion //ICommandTarget Members

        #region TypeDescriptorRefreshedListener
        /// <summary>
        /// Clears the grid's descriptor cache whenever TypeDescriptor reports a refresh, so
        /// generation later reads fresh descriptors. It holds the grid only weakly and unsubscribes
        /// itself once the grid has been collected.
        /// </summary>
        private class TypeDescriptorRefreshedListener
        {
            private readonly System.WeakReference _owner;
            private System.ComponentModel.RefreshEventHandler _handler;

            internal TypeDescriptorRefreshedListener(XamPropertyGrid owner)
            {
                this._owner = new WeakReference(owner);
                // The handler checks its own field, so after it has unsubscribed, a notification
                // already in progress does nothing.
                this._handler = (e) =>
                    {
                        if (this._handler != null)
                        {
                            XamPropertyGrid pGrid = Infragistics.CoreUtilities.GetWeakReferenceTargetSafe(this._owner) as XamPropertyGrid;
                            if (pGrid != null)
                            {
                                // TypeDescriptor.Refreshed can be raised on any thread. The cache
                                // is cleared on the grid's dispatcher: synchronously when already
                                // on it, otherwise queued at Send priority.
                                if (System.Windows.Threading.Dispatcher.CurrentDispatcher == pGrid.Dispatcher)
                                    pGrid.PropertyDescriptorCollectionCache.Clear();
                                else
                                    pGrid.Dispatcher.BeginInvoke((System.Action)(() => pGrid.PropertyDescriptorCollectionCache.Clear()), priority: System.Windows.Threading.DispatcherPriority.Send);
                            }
                            else
                            {
                                // The grid has been collected, so the static subscription is
                                // removed and the listener itself can be collected.
                                System.ComponentModel.TypeDescriptor.Refreshed -= this._handler;
                                this._handler = null;
                            }
                        }
                    };

                System.ComponentModel.TypeDescriptor.Refreshed += this._handler;
            }
        }
        #endregion //TypeDescriptorRefreshedListener

        #region ResolutionTrigger

        /// <summary>
        /// Tells ResolveSelectionAndFocus why it is running. Only ItemCollapsed changes its
        /// behaviour; every other value takes the same path.
        /// </summary>
        private enum ResolutionTrigger
        {
            SortChange,
            SelectionChange,
            FilterChange,
            ItemCollapsed,
            SelectedObjectsChanged
        }
        #endregion //ResolutionTrigger
    }
}
