/*
 * Reuses item view elements across the layout passes of a PropertyGridItemLayoutPanel. BeginLayout
 * turns the previous pass's item-to-element map into a pool of candidates and starts a new, empty
 * map. Each GetElementForItem call then takes an element from that pool, or else from the quiesced
 * list, or else creates one through the callback and adds it to the panel's children. EndLayout
 * moves every candidate still unclaimed to the quiesced list, flags it with IsQuiescedPropertyKey
 * and calls OnQuiesced. Lookups between items and elements are refused while a pass is open, and
 * ClearElementsInUse discards everything, but only between passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Infragistics.Controls.Editors.Primitives
{
	/// <summary>
	/// Manages the element recycling, equivalent of the ItemContainerGenerator logic in an ItemsControl.
	/// </summary>
	/// <remarks>
	/// <para class="note"><b>Note:</b> The PropertyGridRecyclingManager instance keeps
	/// track of all property item view elements that have been used in a single layout pass.
	/// When a new layout pass is about to occur on the same item layout panel on which the
	/// recycling manager presides, the BeginLayout method is invoked to prepare for the coming
	/// layout pass. During the pass, the elements that correspond to the items can be requested
	/// via the GetElementForItem method. Whether an element is recycled or is newly created in
	/// this method is transparent to the recycling manager's client. When the layout is done,
	/// the client will invoke the EndLayout method to mark the end of the layout pass, at this
	/// point the recycling manager will iterate over the view elements that used to be but are no
	/// longer needed and will move those to the quiesced elements. These elements can later be
	/// recycled to realize the items that were not displayed before.</para>
	/// <para class="note"><b>Note:</b> The client of this class can check whether a new element
	/// was created versus recycled from the existing collection through the isNewlyRealized
	/// out parameter.</para>
	/// </remarks>
	internal class PropertyGridRecyclingManager
	{
		#region Member Variables

		/// <summary>
		/// Panel whose Children collection receives newly created elements and is emptied by
		/// ClearElementsInUse.
		/// </summary>
		PropertyGridItemLayoutPanel _layoutPanel;

		/// <summary>
		/// Item-to-element map built during the current pass. Between passes it holds the result of
		/// the last pass and backs ElementFromItem and ItemFromElement. It is null until the first
		/// BeginLayout.
		/// </summary>
		Dictionary<PropertyGridItem, FrameworkElement> _elementsInMostRecentLayout;
		/// <summary>
		/// Elements from the previous pass that the current pass has not yet claimed; whatever
		/// remains at EndLayout is quiesced.
		/// </summary>
		Dictionary<PropertyGridItem, FrameworkElement> _elementsAvailableForCurrentLayout;
		/// <summary>
		/// Elements left in the panel but unused, waiting to be handed to the same item again or to
		/// a compatible one.
		/// </summary>
		List<FrameworkElement> _quiescedElements;
		/// <summary>
		/// True between BeginLayout and EndLayout; it decides which methods act and which return at
		/// once.
		/// </summary>
		bool _layoutInProgress = false;

		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Only the quiesced list is created here. The two dictionaries are created by the first
		/// BeginLayout, so GetElementForItem and EndLayout return early before that call.
		/// </summary>
		internal PropertyGridRecyclingManager(PropertyGridItemLayoutPanel layoutPanel)
		{
			_layoutPanel = layoutPanel;
			_quiescedElements = new List<FrameworkElement>(30);
		}

		#endregion //Constructor

		#region Properties

		#region QuiescedElements
		internal IEnumerable<FrameworkElement> QuiescedElements
		{
			get
			{
				return _quiescedElements;
			}
		}
		#endregion //QuiescedElements

		#endregion //Properties

		#region Methods

		#region Public Methods

		#region BeginLayout
		/// <summary>
		/// Marks the beginning of a new layout pass.
		/// </summary>
		internal void BeginLayout()
		{
			// an existing layout pass is in place, return
			if (_layoutInProgress)
				return;

			// The dictionary with all the stale elements, now that
			// we are in a new layout pass, this is all we will have
			// to check to see if some elements can be reused
			// Before this point, the elements are used in
			// _elementsInMostRecentLayout, which is updated
			// upon GetElementForItem call
			if (_elementsInMostRecentLayout == null)
				_elementsAvailableForCurrentLayout = new Dictionary<PropertyGridItem, FrameworkElement>();
			else
				_elementsAvailableForCurrentLayout = new Dictionary<PropertyGridItem, FrameworkElement>(_elementsInMostRecentLayout);

			// This is a new dictionary, but we specify a starting capacity.
			// This will help avoid some unnecessary dictionary resizing
			_elementsInMostRecentLayout = new Dictionary<PropertyGridItem, FrameworkElement>(30);

			// Mark the beginning of the new pass
			_layoutInProgress = true;
		} 
		#endregion //BeginLayout

		#region ClearElementsInUse
		/// <summary>
		/// Clear all elements
		/// </summary>
		internal void ClearElementsInUse()
		{
			// Refused during a pass because the dictionaries are being rebuilt then; callers must
			// clear between EndLayout and the next BeginLayout.
			if (_layoutInProgress)
				return;

			if (_elementsInMostRecentLayout != null)
			{
				// Elements in use and quiesced elements both get OnDiscarded before their lists
				// are cleared, so each view releases its selection tracking, its options-button
				// binding and its editor.
				foreach(FrameworkElement element in _elementsInMostRecentLayout.Values)
				{
					IPropertyGridRecyclableElement recyclableElement = element as IPropertyGridRecyclableElement;
					if (recyclableElement != null)
						recyclableElement.OnDiscarded();
				}
				_elementsInMostRecentLayout.Clear();
			}

			if (_quiescedElements != null)
			{
				foreach (FrameworkElement quiescedElement in _quiescedElements)
				{
					IPropertyGridRecyclableElement recyclableElement = quiescedElement as IPropertyGridRecyclableElement;
					if (recyclableElement != null)
						recyclableElement.OnDiscarded();
				}
				_quiescedElements.Clear();
			}

			// Removing the children detaches every element from the panel, and the manager keeps
			// no reference to them, so the next pass has to create new elements.
			_layoutPanel.Children.Clear();
		} 
		#endregion //ClearElementsInUse

		#region ElementFromItem
		/// <summary>
		/// Returns the container for an item, if the container has already been realized.
		/// </summary>
		/// <param name="item">The item whose container is needed.</param>
		/// <returns>The container for the item, if it has already been created</returns>
		internal FrameworkElement ElementFromItem(PropertyGridItem item)
		{
			// Returns null during a pass because the map is only partly filled at that point.
			if (_layoutInProgress)
				return null;

			if (item == null || _elementsInMostRecentLayout == null)
				return null;

			// Linear scan comparing keys by reference. An item that is missing yields the default
			// pair, whose Value is null.
			return _elementsInMostRecentLayout.FirstOrDefault(x => x.Key == item).Value;
		} 
		#endregion //ElementFromItem

		#region EndLayout
		/// <summary>
		/// End of the new layout pass.
		/// </summary>
		internal void EndLayout(Action<PropertyGridItem> elementDiscardedCallback)
		{
			// given this method could be called at any time items are generated, control
			// if we are within a layout pass and return if check fails
			if (!_layoutInProgress)
				return;

			// loop through all the elements that are available during the last pass but is
			// not reused in current layout, we can potentially recycle/reuse them in
			// subsequent passes
			Dictionary<PropertyGridItem, FrameworkElement> dictionary = _elementsAvailableForCurrentLayout;
			// Each leftover element stays in the panel's children; only its quiesced flag and its
			// state change, so it can later be woken without being added to the panel again.
			foreach (PropertyGridItem gridItem in dictionary.Keys)
			{
				FrameworkElement element = dictionary[gridItem];
				_quiescedElements.Add(element);			
				element.SetValue(PropertyGridItemLayoutPanel.IsQuiescedPropertyKey, true);

				IPropertyGridRecyclableElement recyclableElement = element as IPropertyGridRecyclableElement;
				if (recyclableElement != null)
					recyclableElement.OnQuiesced();
			}

			// clear the dictionary, prepare for the next generating pass
			_elementsAvailableForCurrentLayout.Clear();

			// Mark the end of the pass
			_layoutInProgress = false;
		} 
		#endregion //EndLayout

		#region GetElementForItem
		/// <summary>
		/// Retrieves the container for a given item.
		/// </summary>
		/// <param name="item">The item for which to retrieve the container.</param>
		/// <param name="createElementCallback">Delegate that will be invoked to create a new container element when the recycling manager determines a new element has to be instantiated.</param>
		/// <param name="isNewlyRealized">Indicates whether a new container has been created.</param>
		/// <returns>An element that contains the item, or null when no layout pass is in progress and no element could be provided.</returns>
		internal FrameworkElement GetElementForItem(PropertyGridItem item, Func<PropertyGridItem, FrameworkElement> createElementCallback, out bool isNewlyRealized)
		{
			// The out flag becomes true only on the creation path below.
			isNewlyRealized = false;

			if (!_layoutInProgress)
				return null;

			FrameworkElement element;
			
			// First choice is the element that showed this same item in the previous pass. It was
			// never quiesced, so it needs no OnAwakened call.
			if (_elementsAvailableForCurrentLayout.TryGetValue(item, out element))
			{
				// happy case, we found some element that was available and can use it
				_elementsAvailableForCurrentLayout.Remove(item);
				// Requesting the same item twice in one pass makes Dictionary.Add throw, because
				// the item is already a key.
				_elementsInMostRecentLayout.Add(item, element);
				return element;
			}
			else if ((element = GetQuiescedElementForItem(item)) != null)
			{
				// hit in the quiesced elements, remove the element from the collection then return
				_quiescedElements.Remove(element);
				// Clearing the flag and calling OnAwakened with the new item lets the view rebind
				// its DataContext, its editor and its selection tracking.
				element.SetValue(PropertyGridItemLayoutPanel.IsQuiescedPropertyKey, false);
				_elementsInMostRecentLayout.Add(item, element);

				IPropertyGridRecyclableElement recyclableElement = element as IPropertyGridRecyclableElement;
				if (recyclableElement != null)
					recyclableElement.OnAwakened(item);

				return element;
			}
			else
			{
				// we don't have any stale elements that we can reuse for the given item,
				// let's invoke the delegate to create a new element to wrap the item
				// then return
				if (createElementCallback != null)
				{
					// The created element is added to the panel only here. Later reuse of the
					// element, whether kept or awakened, never adds it again.
					element = createElementCallback(item);
					_elementsInMostRecentLayout.Add(item, element);
					_layoutPanel.Children.Add(element);
					// Property items are told the initial Visibility of the new element; the view
					// reports later changes itself.
					if (item is PropertyGridPropertyItem)
						((PropertyGridPropertyItem)item).UpdateIsHidden(element.Visibility);
					isNewlyRealized = true;
					return element;
				}
			}

			// default return null
			return null;
		} 
		#endregion //GetElementForItem

		#region ItemFromElement
		/// <summary>
		/// Returns the item associated with a specified element.
		/// </summary>
		/// <param name="element">The element whose item is needed.</param>
		internal PropertyGridItem ItemFromElement(FrameworkElement element)
		{
			if (_layoutInProgress)
				return null;

			if (element == null || _elementsInMostRecentLayout == null)
				return null;

			// Reverse lookup by element reference. An element that was not used in the last pass,
			// such as a quiesced one, yields a null item.
			return _elementsInMostRecentLayout.FirstOrDefault(x => x.Value == element).Key;
		} 
		#endregion //ItemFromElement

		#endregion //Public Methods

		#region Private Methods

		#region GetQuiescedElementForItem
		/// <summary>
		/// Uses two scans. The first looks for an element whose DataContext is this very item, so a
		/// view returning to its former item is preferred. Only then does it accept any element the
		/// item reports as compatible. Example: with quiesced views A (DataContext item X) and B,
		/// asking for X returns A even if B is also compatible. When nothing matches the result is
		/// null, and GetElementForItem falls through to creation.
		/// </summary>
		private FrameworkElement GetQuiescedElementForItem(PropertyGridItem item)
		{
			foreach (FrameworkElement element in _quiescedElements)
			{
				if (element.DataContext == item)
					return element;
			}

			foreach (FrameworkElement element in _quiescedElements)
			{
				if (item.IsCompatibleWith(element))
					return element;
			}

			return null;
		}
		#endregion //GetQuiescedElementForItem

		#endregion // Private Methods

		#endregion //Methods
	}
}
