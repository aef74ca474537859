/*
 * Exposes one property-grid row to UI Automation as a tree item, and implements the
 * expand/collapse, selection-item and value patterns on the proxy itself. Each proxy wraps the
 * item given to its constructor and keeps no state of its own, so every query reads the item live
 * and every action writes straight to it. Children are new proxies for the displayable child
 * items; a row with no child items instead reports the children of its realized visual element.
 * Text values pass through the property's type converter, or go in as raw strings for object-typed
 * properties that allow string editing.
 */
using Infragistics.Controls.Editors;
using Infragistics.Controls.Editors.Primitives;

using System.Collections.Generic;
using System.Linq;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows;


namespace Infragistics.AutomationPeers
{
    /// <summary>
    /// System.Windows.Automation.Peers.AutomationPeer for <see cref="PropertyGridItem"/>.
    /// </summary>
    public class PropertyGridItemViewAutomationPeerProxy
        : AutomationPeerProxy
        , IExpandCollapseProvider
        , ISelectionItemProvider
        , IValueProvider
    {
        #region Constructors

        /// <summary>
        /// Only code in this assembly creates proxies, such as the grid peer; a new proxy is built
        /// for each displayable item every time children are requested.
        /// </summary>
        internal PropertyGridItemViewAutomationPeerProxy(
            PropertyGridItem associatedItem
          )
        {
            AssociatedItem = associatedItem;
        }

        #endregion Constructors

        #region Overrides


        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.TreeItem;
        }

        /// <summary>
        /// Retrieves the collection of child elements of the AutomaticPeer
        /// </summary>
        /// <returns> collection of child elements</returns>
        protected override List<AutomationPeer> GetChildrenCore()
        {
            // With no wrapped item the result is null rather than an empty list.
            if (AssociatedItem is null)
                return null;

            var children = AssociatedItem.Children;
            var result = new List<AutomationPeer>(children?.Count() ?? 0);
            if (children != null && children.Count() > 0)
            {
                // Only displayable children get a proxy, so hidden properties never show in the
                // automation tree; proxies are rebuilt on every call, not reused.
                foreach (PropertyGridPropertyItem item in children)
                {
                    if (item.IsDisplayableResolved)
                        result.Add(new PropertyGridItemViewAutomationPeerProxy(item));
                }
            }
            else
            {
                // A row without child items reports the children of its generated element, such as
                // the editor controls inside it; if the row is not realized, the empty list built
                // above is returned.
                var peer = GetUnderlyingPeer();

                if (peer != null)
                {
                    return peer.GetChildren();
                }
            }

            return result;
        }

        protected override string GetClassNameCore()
        {
            return nameof(PropertyGridItem);
        }

        protected override string GetNameCore()
        {
            // A null or empty display name both yield an empty automation name.
            if (!string.IsNullOrEmpty(AssociatedItem.DisplayName))
                return AssociatedItem.DisplayName;

            return string.Empty;
        }



        /// <summary>
        /// Gets the <see cref="object" /> which supports a specified control pattern of this
        /// System.Windows.Automation.Peers.AutomationPeer that is also available in the UI Automation tree.
        /// </summary>
        /// <param name="patternInterface"></param>
        /// <returns></returns>
        public override object
            GetPattern(
              PatternInterface patternInterface)
        {
            // All three patterns are implemented here, so the peer returns itself; any other
            // pattern falls through to the base proxy.
            if (patternInterface == PatternInterface.ExpandCollapse)
                return this;

            if (patternInterface == PatternInterface.SelectionItem)
                return this;

            if (patternInterface == PatternInterface.Value)
                return this;

            return base.GetPattern(patternInterface);
        }

        /// <summary>
        /// Gets the <see cref="System.Windows.Automation.Peers.AutomationPeer"/> for the <see cref="UIElement"/> that is hosted underneath
        /// the PropertyGrid Item.
        /// </summary>
        /// <returns>The peer of the hosted element, or null if there is none.</returns>
        protected override AutomationPeer GetUnderlyingPeer()
        {
            AutomationPeer peer = null;

            // The element comes from the layout panel's recycling manager, so it exists only while
            // the row is generated; a row that is not generated gives a null peer.
            PropertyGridItemLayoutPanel itemLayoutPanel = this.AssociatedItem.PropertyGrid.ItemLayoutPanel;
            if (itemLayoutPanel != null)
            {
                FrameworkElement generatedElement = itemLayoutPanel.RecyclingManager.ElementFromItem(this.AssociatedItem);
                if (null != generatedElement)
                {
                    peer = UIElementAutomationPeer.CreatePeerForElement(generatedElement);
                }
            }

            return peer;
        }

        /// <summary>
        /// Indicates whether this automation peer's element contains content presented to the user.
        /// </summary>
        /// <returns></returns>
        protected override bool IsContentElementCore()
        {
            return true;
        }
        /// <summary>
        /// Indicates whether this automation peer's element is a control.
        /// </summary>
        /// <returns></returns>
        protected override bool IsControlElementCore()
        {
            return true;
        }


        #endregion Overrides

        #region Properties

        private PropertyGridItem
            AssociatedItem
        {
            get;
            set;
        }

        #endregion Properties

        #region IExpandCollapseProvider


        void
            IExpandCollapseProvider.Collapse()
        {
            var item = this.AssociatedItem;
            // Collapse changes nothing when the item is missing, cannot expand, or is already
            // collapsed, so repeated calls are harmless; Expand below mirrors this.
            if (item is not null
                && item.IsExpandableResolved
                && item.IsExpanded)
            {
                this.AssociatedItem.IsExpanded = false;
            }
        }

        void
            IExpandCollapseProvider.Expand()
        {
            var item = this.AssociatedItem;
            if (item is not null
                && item.IsExpandableResolved
                && !item.IsExpanded)
            {
                this.AssociatedItem.IsExpanded = true;
            }
        }

        ExpandCollapseState
            IExpandCollapseProvider.ExpandCollapseState
        {
            get
            {
                var item = this.AssociatedItem;
                if (item is not null)
                {
                    // Rows that cannot expand report LeafNode, as does a missing item below, so
                    // clients never see an expand state for a row that has none.
                    if (!item.IsExpandableResolved)
                        return ExpandCollapseState.LeafNode;

                    return item.IsExpanded ?
                        ExpandCollapseState.Expanded :
                        ExpandCollapseState.Collapsed;
                }

                return ExpandCollapseState.LeafNode;
            }
        }

        #endregion

        #region ISelectionItemProvider

        /// <summary>
        /// Selection is single, so adding to the selection just selects this item, which matches
        /// the grid peer reporting that multiple selection is not allowed.
        /// </summary>
        void
            ISelectionItemProvider.AddToSelection()
        {
            ((ISelectionItemProvider)this).Select();
        }

        bool
            ISelectionItemProvider.IsSelected
        {
            get
            {
                return AssociatedItem.IsSelected;
            }
        }

        void
            ISelectionItemProvider.RemoveFromSelection()
        {
            AssociatedItem.Deselect();
        }

        void
            ISelectionItemProvider.Select()
        {
            AssociatedItem.Select();
        }


        IRawElementProviderSimple
            ISelectionItemProvider.SelectionContainer
        {
            get
            {
                // The container is the provider for the owning grid's element peer, so clients can
                // move from a row up to the grid's selection pattern.
                return ProviderFromPeer(UIElementAutomationPeer.CreatePeerForElement(AssociatedItem.PropertyGrid));
            }
        }
        #endregion

        #region IValueProvider
        bool
            IValueProvider.IsReadOnly
        {
            get
            {
                // Category rows carry no value of their own and are always read-only.
                if (AssociatedItem is PropertyGridCategoryItem)
                    return true;

                if (AssociatedItem is PropertyGridPropertyItem prop)
                {
                    // Check if the property is read only or is not a normal property
                    if (prop.IsReadOnly || (prop.PropertyKind != PropertyItemKind.Normal))
                        return true;

                    // Object-typed properties that allow string editing are writable whatever
                    // their converter can do; this check runs before the converter test, so it
                    // takes precedence.
                    if (prop.PropertyType == typeof(object) &&
                        prop.CanEditObjectTypeAsString)
                        return false;

                    // Text editing needs a converter that works both ways: for example, one that
                    // can format to a string but not parse from one makes the row read-only. A
                    // property with no converter counts as writable.
                    var converter = prop.Converter;
                    if (converter != null && (!converter.CanConvertFrom(typeof(string)) ||
                        !converter.CanConvertTo(typeof(string))))
                        return true;

                    return false;
                }

                // Any other kind of item is read-only.
                return true;
            }
        }

        void
            IValueProvider.SetValue(
              string value
            )
        {
            // A row that reports itself read-only is left unchanged. Otherwise the text goes to the
            // row's editor when the converter can parse strings or the object-as-string case
            // applies, and otherwise SetValue returns without doing anything or throwing.
            if (((IValueProvider)this).IsReadOnly)
                return;

            if (AssociatedItem is PropertyGridPropertyItem prop)
            {
                var converter = prop.Converter;
                if (converter != null && converter.CanConvertFrom(typeof(string)))
                {
                    prop.PushValueToEditor(value, true);
                    return;
                }

                if (prop.PropertyType == typeof(object) &&
                    prop.CanEditObjectTypeAsString)
                {
                    prop.PushValueToEditor(value, true);
                    return;
                }
            }
        }

        string
            IValueProvider.Value
        {
            get
            {
                if (AssociatedItem is PropertyGridPropertyItem prop)
                {
                    var converter = prop.Converter;

                    // The value is the property's current value formatted by its converter;
                    // categories, and properties whose converter cannot produce a string, report
                    // an empty string.
                    if (converter != null && converter.CanConvertTo(typeof(string)))
                        return (string)converter.ConvertTo(prop.GetPropertyValue(), typeof(string));
                }

                return string.Empty;
            }
        }

        #endregion IValueProvider
    }
}
