/*
 * Exposes the whole property grid to UI Automation as a tree control that supports the scroll and
 * single-selection patterns. Its children are fresh item proxies for each displayable top-level
 * item, and those proxies in turn expose nested rows. Scrolling is handed to a provider that is
 * built lazily over the grid's scroll info and then cached. The current selection is found by
 * looking up the realized element for the grid's selected item through the layout panel's
 * recycling manager.
 */
using Infragistics.Controls.Editors;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Primitives;
using System;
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
    /// System.Windows.Automation.Peers.AutomationPeer for <see cref="XamPropertyGrid"/>.
    /// </summary>
    public class XamPropertyGridAutomationPeer
        : FrameworkElementAutomationPeer
        , ISelectionProvider
    {
        #region Members

        /// <summary>
        /// Created on the first request for the Scroll pattern and reused for the lifetime of this
        /// peer.
        /// </summary>
        private ScrollInfoAutomationProvider
            _scrollInfoAutomationProvider;
        #endregion Members

        public XamPropertyGridAutomationPeer(XamPropertyGrid owner) : base(owner)
        {

        }

        #region Overrides

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Tree;
        }

        /// <summary>
        /// Retrieves the collection of child elements of the AutomaticPeer
        /// </summary>
        /// <returns> collection of child elements</returns>
        protected override List<AutomationPeer> GetChildrenCore()
        {
            // When there is no owner or the grid has no items, the result is null rather than an
            // empty list.
            if (OwningPropertyGrid is null)
                return null;

            var itemCollection = OwningPropertyGrid.Items;
            if (itemCollection.Count <= 0)
                return null;

            var generatedChildren = new List<AutomationPeer>(itemCollection.Count);

            // Only displayable items get a proxy, so the list can end up shorter than the capacity
            // reserved for all items.
            for (var i = 0; i < itemCollection.Count; i++)
            {
                var item = itemCollection[i];
                if (item.IsDisplayableResolved)
                    generatedChildren.Add(new PropertyGridItemViewAutomationPeerProxy(item));
            }

            return generatedChildren;
        }

        protected override string GetClassNameCore()
        {
            return nameof(XamPropertyGrid);
        }

        protected override string GetNameCore()
        {
            // The automation name is the element's Name, or an empty string when that is unset.
            if (!string.IsNullOrEmpty(OwningPropertyGrid.Name))
                return OwningPropertyGrid.Name;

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
            // Scroll is handed to the separate provider, while Selection is implemented on this
            // peer itself.
            if (patternInterface == PatternInterface.Scroll)
                return ScrollInfoAutomationProvider;

            if (patternInterface == PatternInterface.Selection)
                return this;

            return base.GetPattern(patternInterface);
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

        private XamPropertyGrid
            OwningPropertyGrid
        {
            get
            {
                // Owner is always the grid passed to the constructor, so this cast holds.
                return (XamPropertyGrid)base.Owner;
            }
        }

        private ScrollInfoAutomationProvider
          ScrollInfoAutomationProvider
        {
            get
            {
                if (_scrollInfoAutomationProvider == null)
                {
                    // Built from the grid's own element peer and the scroll info held by the
                    // grid's scroll bar mediator, with null as the middle argument.
                    _scrollInfoAutomationProvider = new ScrollInfoAutomationProvider(
                      UIElementAutomationPeer.CreatePeerForElement(OwningPropertyGrid),
                      null,
                      OwningPropertyGrid.ScrollBarInfoMediator.ScrollInfo);
                }

                return _scrollInfoAutomationProvider;
            }
        }

        #endregion Properties

        #region ISelectionProvider


        bool
            ISelectionProvider.CanSelectMultiple
        {
            get
            {
                // The grid never reports more than one selected row.
                return false;
            }
        }

        IRawElementProviderSimple[]
               ISelectionProvider.GetSelection()
        {
            var result = new List<IRawElementProviderSimple>();
            var grid = this.OwningPropertyGrid;
            // The selection is empty when nothing is selected or the layout panel does not exist
            // yet.
            if (grid.SelectedItem is not null &&
                grid.ItemLayoutPanel is not null)
            {
                // The selection reports the row's realized visual element rather than an item
                // proxy; if the selected row is not generated, the array comes back empty.
                var element = grid.ItemLayoutPanel.RecyclingManager.ElementFromItem(grid.SelectedItem) as FrameworkElement;
                if (element is not null)
                {
                    // An existing peer for the element is reused, and one is created only when
                    // none exists yet.
                    var peer = UIElementAutomationPeer.FromElement(element)
                            ?? UIElementAutomationPeer.CreatePeerForElement(element);
                    result.Add(ProviderFromPeer(peer));
                }
            }
            return result.ToArray();
        }

        bool
            ISelectionProvider.IsSelectionRequired
        {
            get
            {
                // Selection is not required, so an empty selection is a valid state for clients.
                return false;
            }
        }

        #endregion ISelectionProvider
    }
}
