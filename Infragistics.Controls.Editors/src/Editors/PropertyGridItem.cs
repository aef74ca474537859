using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Windows.Controls;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Base class for <see cref="PropertyGridCategoryItem"/> and <see cref="PropertyGridPropertyItem"/>.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This class is abstract.
	/// </para>
	/// </remarks>
	public abstract class PropertyGridItem : DependencyObject, IDisposable
	{
		#region Private Members

		private List<PropertyGridPropertyItem> _childrenInternal = null;

		private int _sortOrder = int.MaxValue;

		private ItemFilterConditionEvaluator _itemFilterConditionEvaluator;
		#endregion //Private Members

		#region Constructor

		internal PropertyGridItem()
		{
		}

		#endregion //Constructor

		#region Properties

		#region Public Properties

		/// <summary>
		/// Gets a collection or <see cref="PropertyGridPropertyItem"/> instances representing the children of this item.
		/// </summary>
		public IEnumerable<PropertyGridPropertyItem> Children
		{
			get
			{
				foreach (PropertyGridPropertyItem childItem in this.ChildrenInternal)
				{
					yield return childItem;
				}
			}
		}

		#region Description
		
		/// <summary>
		/// Identifies the <see cref="Description"/> dependency property
		/// </summary>
		/// <seealso cref="Description"/>
		public static readonly DependencyProperty DescriptionProperty = DependencyPropertyUtilities.Register("Description",
			typeof(string), 
			typeof(PropertyGridItem),
			DependencyPropertyUtilities.CreateMetadata(string.Empty, OnDescriptionPropertyChanged)
			);

		private static void OnDescriptionPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
		}

		/// <summary>
		/// Gets or sets the description of this item.
		/// </summary>
		/// <value>A string containing the value.</value>
		/// <seealso cref="DescriptionProperty"/>
		public string Description
		{
			get
			{
				return (string)this.GetValue(DescriptionProperty);
			}
			set
			{
				this.SetValue(DescriptionProperty, value);
			}
		} 
		#endregion //Description

		#region DisplayName

		/// <summary>
		/// Identifies the <see cref="DisplayName"/> dependency property
		/// </summary>
		/// <seealso cref="DisplayName"/>
		public static readonly DependencyProperty DisplayNameProperty = DependencyPropertyUtilities.Register("DisplayName",
			typeof(string),
			typeof(PropertyGridItem),
			DependencyPropertyUtilities.CreateMetadata(string.Empty, OnDisplayNamePropertyChanged)
			);

		private static void OnDisplayNamePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
		}

		/// <summary>
		/// Gets or sets the name that is displayed for this item.
		/// </summary>
		/// <seealso cref="PropertyGridPropertyItem"/>
		/// <seealso cref="PropertyGridCategoryItem"/>
		public string DisplayName
		{
			get
			{
				return (string)this.GetValue(DisplayNameProperty);
			}
			set
			{
				this.SetValue(DisplayNameProperty, value);
			}
		} 
		#endregion //DisplayName

		#region HasChildren
		/// <summary>
		/// Gets whether there are child items for this <see cref="PropertyGridItem"/>
		/// </summary>
		public bool HasChildren
		{
			get
			{
				return ChildrenInternal.Count > 0;
			}
		} 
		#endregion //HasChildren

		#region HideFromDisplay

		/// <summary>
		/// Identifies the <see cref="HideFromDisplay"/> dependency property
		/// </summary>
		/// <seealso cref="HideFromDisplay"/>
		public static readonly DependencyProperty HideFromDisplayProperty = DependencyPropertyUtilities.Register("HideFromDisplay",
			typeof(bool),
			typeof(PropertyGridItem),
			DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, OnHideFromDisplayPropertyChanged)
			);

		private static void OnHideFromDisplayPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
            PropertyGridItem propGridItem = o as PropertyGridItem;

            if ((bool)e.NewValue && propGridItem.IsExpandableResolved && propGridItem.IsExpanded)
            {
                propGridItem.IsExpanded = false;
            }
            else
            {
                // There is no point in updating the optimized info on all nodes if the 
                // category is being collapsed because the nodes will be removed from 
                // the flat item list.
                propGridItem.PropertyGrid.FlatItemList.InvalidateAggregateInfoOnAllNodes();
                propGridItem.PropertyGrid.InvalidateLayout();
            }
		} 
		
		/// <summary>
		/// Gets or sets whether this item should be hidden from the display.
		/// </summary>
		public bool HideFromDisplay
		{
			get
			{
				return (bool)this.GetValue(HideFromDisplayProperty);
			}
			set
			{
				this.SetValue(HideFromDisplayProperty, value);
			}
		}
		#endregion //HideFromDisplay	
    
		#region IsExpanded
		/// <summary>
		/// Identifies the <see cref="IsExpanded"/> dependency property
		/// </summary>
		/// <seealso cref="IsExpanded"/>
		public static readonly DependencyProperty IsExpandedProperty = DependencyPropertyUtilities.Register("IsExpanded",
			typeof(bool),
			typeof(PropertyGridItem),
			DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, OnIsExpandedPropertyChanged)
			);

		private static void OnIsExpandedPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
            (o as PropertyGridItem).OnIsExpandedChanged((bool)e.NewValue);

            PropertyGridItem propItem = o as PropertyGridItem;

            propItem.PropertyGrid.FlatItemList.InvalidateAggregateInfoOnAllNodes();

            propItem.PropertyGrid.InvalidateLayout();
		}     
        
		/// <summary>
		/// Gets or sets whether this item is expanded.
		/// </summary>
		public bool IsExpanded
		{
			get
			{
				return (bool)this.GetValue(IsExpandedProperty);
			}
			set
			{
				this.SetValue(IsExpandedProperty, value);
			}
		} 
		#endregion //IsExpanded

		#region IsExpandable

		/// <summary>
		/// Identifies the <see cref="IsExpandablePropertyKey"/> dependency property
		/// </summary>        
		internal static readonly DependencyPropertyKey IsExpandablePropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsExpandable",
			typeof(bool),
			typeof(PropertyGridItem),
			KnownBoxes.FalseBox,
			OnIsExpandablePropertyChanged);

		/// <summary>
		/// Identifies the <see cref="IsExpandable"/> dependency property
		/// </summary>
		/// <seealso cref="IsExpandable"/>
		public static readonly DependencyProperty IsExpandableProperty = IsExpandablePropertyKey.DependencyProperty;

		private static void OnIsExpandablePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
			PropertyGridCategoryItem propItem = o as PropertyGridCategoryItem;
            if (propItem is not null)
                propItem.IsExpandableResolved = (bool)e.NewValue;
        }

		/// <summary>
		/// Gets whether this item can be expanded.
		/// </summary>
		/// <seealso cref="IsExpandablePropertyKey"/>
		public bool IsExpandable
		{
			get
			{
				return (bool)this.GetValue(IsExpandableProperty);
			}
			internal set
			{
				this.SetValue(IsExpandablePropertyKey, value);
			}
		}

		#endregion //IsExpandable

		#region IsExpandableResolved
		/// <summary>
		/// Identifies the <see cref="IsExpandableResolvedPropertyKey"/> dependency property
		/// </summary>		
		internal static readonly DependencyPropertyKey IsExpandableResolvedPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("IsExpandableResolved",
			typeof(bool),
			typeof(PropertyGridItem),
			KnownBoxes.FalseBox,
			null);

		/// <summary>
		/// Identifies the <see cref="IsExpandableResolved"/> dependency property
		/// </summary>
		/// <seealso cref="IsExpandableResolved"/>
		public static readonly DependencyProperty IsExpandableResolvedProperty = IsExpandableResolvedPropertyKey.DependencyProperty;

		/// <summary>
		/// Gets whether this item can be expanded taking into account things such as whether it has children.
		/// </summary>
		/// <seealso cref="IsExpandableResolvedPropertyKey"/>
		public bool IsExpandableResolved
		{
			get
			{
				return (bool)this.GetValue(IsExpandableResolvedProperty);
			}
			internal set
			{
				this.SetValue(IsExpandableResolvedPropertyKey, value);
			}
		}
		#endregion //IsExpandableResolved	
    
		#region IsFilteredOut

		/// <summary>
		/// Get or sets whether this item is filterd out when applying the property grid's filter condition
		/// </summary>        
		public bool IsFilteredOut
		{
            get; internal set;
        }
		#endregion //IsFilteredOut

		#region IsSelected
		/// <summary>
		/// Identifies the <see cref="IsSelected"/> dependency property
		/// </summary>
		/// <seealso cref="IsSelected"/>
		public static readonly DependencyProperty IsSelectedProperty = DependencyPropertyUtilities.Register("IsSelected",
			typeof(bool),
			typeof(PropertyGridItem),
			DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, OnIsSelectedPropertyChanged)
			);

		private static void OnIsSelectedPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
		{
		} 
		
		/// <summary>
		/// Gets or sets whether this item is selected.
		/// </summary>
		public bool IsSelected
		{
			get
			{
				return (bool)this.GetValue(IsSelectedProperty);
			}
			set
			{
				this.SetValue(IsSelectedProperty, value);
			}
		}
		#endregion //IsSelected

		#region NestingLevel
		internal static readonly DependencyPropertyKey NestingLevelPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("NestingLevel",
			typeof(int),
			typeof(PropertyGridItem),
			0,
			null);

		/// <summary>
		/// Identifies the <see cref="NestingLevel"/> dependency property
		/// </summary>
		/// <seealso cref="NestingLevel"/>
		public static readonly DependencyProperty NestingLevelProperty = NestingLevelPropertyKey.DependencyProperty;

		
		/// <summary>
		/// Gets the level of nesting of this item.
		/// </summary>
		public int NestingLevel
		{
			get
			{
				return (int)this.GetValue(NestingLevelProperty);
			}
			internal set
			{
				this.SetValue(NestingLevelPropertyKey, value);
			}
		}
		#endregion //NestingLevel

		#region PropertyGrid

		/// <summary>
		/// Gets the instance of the property grid that owns this item.
		/// </summary>
		/// <value>An <see cref="XamPropertyGrid"/> instance.</value>
		public XamPropertyGrid PropertyGrid
		{
			get;
			internal set;
		}

		#endregion //PropertyGrid

		#region SortOrder

		/// <summary>
		/// Gets the sort order for this item when sorting on this item's position.
		/// </summary>
		public virtual int SortOrder
		{
			get
			{
				return this._sortOrder;
			}
			internal set
			{
				this._sortOrder = value;
			}
		}

		#endregion //SortOrder

		#endregion //Public Properties	
    
		#region Internal Properties

		internal abstract ItemType ItemType
		{
			get;
		}

		internal List<PropertyGridPropertyItem> ChildrenInternal
		{
			get
			{
				if (this._childrenInternal == null)
					this._childrenInternal = new List<PropertyGridPropertyItem>(10);

				return this._childrenInternal;
			}
			set
			{
				this._childrenInternal = value;
			}
		}

		internal double Height { get; set; }

		internal bool HeightIsActual { get; set; }

		/// <summary>
		/// Gets whether this item should be displayed (taking into account whether its parents are expanded)
		/// </summary>
		internal bool IsDisplayable
		{
			get
			{
				for (PropertyGridItem parent = this.ParentItem; parent != null; parent = parent.ParentItem)
				{
					if (false == parent.IsExpanded)
						return false;
				}

				return true;
			}
		}

		/// <summary>
		/// Gets whether this item is displayable by taking into acount whether it is filtered out, hidden from display, etc.
		/// </summary>
		internal bool IsDisplayableResolved
		{
			get
			{
				if (this.IsFilteredOut ||
					!this.IsDisplayable ||
					this.IsHidden ||
					this.HideFromDisplay)
					return false;

				return true;
			}
		}

		/// <summary>
		/// Gets or sets whether this item is hidden from display (taking into account whether its parent is expanded and whether it has been filtered out).
		/// </summary>
		protected internal bool IsHidden { get; protected set; }

		/// <summary>
		/// Gets/sets the parent property grid item of this node
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> This will return null if this node is the root item in the property grid's source collection. This differs from the <see cref="ParentTreeListNode"/>
		/// since it will return null instead of the parent node because when binding through the item source, all top-level items have the propery grid's ItemSource collection
		/// as their parent.</para>
		/// </remarks>
		internal PropertyGridItem ParentItem { get; set; }

		/// <summary>
		/// Gets/sets the parent property grid item of this node
		/// </summary>
		internal FlatItemList.PropertyGridItemNode ParentTreeListNode { get; set; }

		/// <summary>
		/// Gets/sets the <see cref="FlatItemList.PropertyGridItemNode"/> associated with this property grid item.
		/// </summary>
		internal FlatItemList.PropertyGridItemNode TreeListNode { get; set; }

		private ItemFilterConditionEvaluator ItemFilterConditionEvaluator
		{
			get
			{
				if (this._itemFilterConditionEvaluator == null)
					this._itemFilterConditionEvaluator = new ItemFilterConditionEvaluator(this);

				return this._itemFilterConditionEvaluator;
			}
		}
		#endregion //Internal Properties

		#endregion //Properties

		#region Methods

		#region Public Methods

		/// <summary>
		/// Deselects this item if it is the currently selected item
		/// </summary>
		public void Deselect()
		{
			if (this.IsDisplayableResolved &&
				this.PropertyGrid.SelectedItem == this)
				this.PropertyGrid.SelectedItem = null;
		}

		/// <summary>
		/// Selects this item
		/// </summary>
		public void Select()
		{
			if (this.IsDisplayableResolved &&
				this.PropertyGrid.SelectedItem != this)
				this.PropertyGrid.SelectedItem = this;
		} 

		#endregion //Public Methods	

		#region Internal Methods

		internal void ApplyFilterCondition(Windows.Controls.ICondition filterCondition)
		{
			if (this.ItemType == ItemType.Property)
			{
				bool isMatch = this.GetIfItemMatchesCondition(filterCondition);

				PropertyGridPropertyItem propItem = (PropertyGridPropertyItem)this;

				if (propItem.IsListEntry &&
					this.ParentItem.IsDisplayableResolved &&
					isMatch == false)
				{
					// A list entry whose parent is displayed is not filtered out even if it
					// does not match the condition.
					this.IsFilteredOut = false;
				}
				else
				{
					this.IsFilteredOut = isMatch == false;
				}
			}
		}

		/// <summary>
		/// Returns true if this item is a match for the filter condition that was passed in
		/// </summary>
		/// <param name="filterCondition">The filter condition that is used to determine whether to return true</param>
		/// <remarks>
		/// <para class="body">
		/// Note that in the case that the <paramref name="filterCondition"/> passed is null then the value returned will always 
		/// be true. If the <paramref name="filterCondition"/> is non-null (i.e. this item has a filter condition) then this will inspect 
		/// the condition to see if this item is a match.
		/// </para>
		/// <para class="body">
		/// Unless the condition specifies another operand source, the PropertyName value of this item is used
		/// when testing whether the item is a match or not.
		/// </para>
		/// </remarks>
		internal bool GetIfItemMatchesCondition(Windows.Controls.ICondition filterCondition)
		{
			return this.ItemFilterConditionEvaluator.EvaluateFilterCondition(filterCondition);
		}

		/// <summary>
		/// This returns true if the passed in item is a descendant of this item
		/// </summary>
		/// <param name="item">the item to look for as a descendant of this item</param>
		internal bool GetIsItemDescendant(PropertyGridItem item)
		{
			foreach (PropertyGridItem childItem in this.ChildrenInternal)
			{
				if (childItem == item)
					return true;

				if (childItem.HasChildren)
					if (childItem.GetIsItemDescendant(item))
						return true;
			}

			return false;
		}

		internal virtual bool IsCompatibleWith(FrameworkElement element)
		{
			// There is no compatible UIElement by default, subclasses can override to say they are compatible with certain custom UI element.
			return false;
		}

		protected virtual void OnIsExpandedChanged(bool newValue)
		{
		}

		#endregion //Internal Methods

		#region IDisposable Members

		/// <summary>
		/// Called to dispose of this instance.
		/// </summary>
		public virtual void Dispose()
		{
			foreach (PropertyGridPropertyItem childItem in this.ChildrenInternal)
				childItem.Dispose();

			this.ChildrenInternal.Clear();

			this._childrenInternal = null;
			this._itemFilterConditionEvaluator = null;
		}
		#endregion //IDisposable Members

		#region Object Overrides
		/// <summary>
		/// Returns the display name and the kind of this instance
		/// </summary>
		public override string ToString()
		{
			string type = this is PropertyGridCategoryItem ? "Category" : "Property";
			return string.Format("DisplayName: {0}, Type: {1}", this.DisplayName, type);
		}

		#endregion //Object Overrides

		#endregion //Methods

	}


    #region ItemFilterConditionEvaluator class
    internal class ItemFilterConditionEvaluator
	{
		#region Member Variables

		private PropertyGridItem _item;
		private Stack<PropertyGridFilterOperandSource> _operandSource;
		private ItemEvaluationContext _itemEvaluationContext;

		#endregion //Member Variables

		#region Constructor

		internal ItemFilterConditionEvaluator(PropertyGridItem item)
		{
			this._item = item;
			this._itemEvaluationContext = new ItemEvaluationContext();
		}

		#endregion Constructor

		#region Methods

		#region Internal Methods

		internal bool EvaluateFilterCondition(Infragistics.Windows.Controls.ICondition filterCondition)
		{
			if (filterCondition == null)
				return true;

			this._operandSource = new Stack<PropertyGridFilterOperandSource>(3);
			this._operandSource.Push(PropertyGridFilterOperandSource.PropertyName);

			bool isMatch = true;

			ConditionGroup resolvedCondition = filterCondition as ConditionGroup;
			if (resolvedCondition != null)
				isMatch = this.EvaluateConditionGroup(resolvedCondition);
			else
				isMatch = this.EvaluateCondition(filterCondition);

			this._operandSource.Pop();
			return isMatch;
		}

		#endregion Internal Methods

		#region Private Methods

		private bool EvaluateCondition(Infragistics.Windows.Controls.ICondition condition)
		{
			this._operandSource.Push(this.GetOperandSource(condition, this._operandSource.Peek()));

			bool isMatch = true;
			object valueToMatch;
			if (this.TryGetValueToMatch(_item, this._operandSource.Peek(), out valueToMatch))
				isMatch = condition.IsMatch(valueToMatch, this._itemEvaluationContext);

			this._operandSource.Pop();
			return isMatch;
		}

		private bool EvaluateConditionGroup(ConditionGroup conditionGroup)
		{
			this._operandSource.Push(this.GetOperandSource(conditionGroup, this._operandSource.Peek()));
			bool isMatch = conditionGroup.LogicalOperator != LogicalOperator.Or;

			bool curConditionMatch = false;
			foreach (ICondition condition in conditionGroup)
			{
				ConditionGroup resolvedCondition = condition as ConditionGroup;
				if (resolvedCondition != null)
					curConditionMatch = this.EvaluateConditionGroup(resolvedCondition);
				else
					curConditionMatch = this.EvaluateCondition(condition);

				if (conditionGroup.LogicalOperator == LogicalOperator.Or)
				{
					if (curConditionMatch == false)
						continue;

					isMatch = true;
					break;
				}
				else
				{
					if (curConditionMatch == true)
						continue;

					isMatch = false;
					break;
				}
			}

			this._operandSource.Pop();
			return isMatch;
		}

		private PropertyGridFilterOperandSource GetOperandSource(ICondition condition, PropertyGridFilterOperandSource defaultValue)
		{
			PropertyGridComparisonCondition comparisonCondition = condition as PropertyGridComparisonCondition;
			if (comparisonCondition != null)
				return comparisonCondition.OperandSource;

			PropertyGridComplementCondition complementCondition = condition as PropertyGridComplementCondition;
			if (complementCondition != null)
				return complementCondition.OperandSource;

			PropertyGridConditionGroup conditionGroup = condition as PropertyGridConditionGroup;
			if (conditionGroup != null)
				return conditionGroup.OperandSource;

			return defaultValue;
		}

		private bool TryGetValueToMatch(PropertyGridItem item, PropertyGridFilterOperandSource operandSource, out object valueToMatch)
		{
			valueToMatch = null;

			switch (operandSource)
			{
				case PropertyGridFilterOperandSource.CategoryName:
					// If this is a PropertyGridPropertyItem, use its category name, otherwise use its display name.
					if (item is PropertyGridPropertyItem)
						valueToMatch = ((PropertyGridPropertyItem)item).CategoryName;
					else
						valueToMatch = item.DisplayName;

					return true;
				case PropertyGridFilterOperandSource.Description:
					valueToMatch = item.Description;
					return true;
				case PropertyGridFilterOperandSource.DisplayName:
					valueToMatch = item.DisplayName;
					return true;
				case PropertyGridFilterOperandSource.PropertyName:
					if (item is PropertyGridPropertyItem)
					{
						valueToMatch = ((PropertyGridPropertyItem)item).PropertyName;
						return true;
					}
					return false;
				default:
					return false;
			}
		}

		#endregion Private Methods

		#endregion Methods
	}
    #endregion ItemFilterConditionEvaluator class

    #region ItemEvaluationContext class
    internal class ItemEvaluationContext : ConditionEvaluationContext
	{
		public override IEnumerable<ValueEntry> AllValues
		{
			get
			{
				return null;
			}
		}

		public override ValueEntry CurrentValue
		{
			get
			{
				return null;
			}
		}

		public override bool IgnoreCase
		{
			get
			{
				return true;
			}
		}

		public override Type PreferredComparisonDataType
		{
			get
			{
				return typeof(string);
			}
		}
	}
    #endregion ItemEvaluationContext class
}
