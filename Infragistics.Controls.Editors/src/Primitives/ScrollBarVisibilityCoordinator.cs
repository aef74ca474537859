/*
 * Keeps every registered scroll bar showing or hiding as one group. Add gives each mediator a
 * callback to call when its visibility needs may have changed; that callback, Add, Remove and
 * StartAsyncVerification all go through one deferred operation that runs ProcessPendingChanges.
 * That pass reads every mediator's computed visibility, then applies one shared result to all
 * attached scroll bars.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Shared.Localization;
using Infragistics.Controls.Interactions;
using System.Windows.Automation.Peers;
using Infragistics.Windows.Helpers;

namespace Infragistics.Controls.Primitives
{
    internal class ScrollBarVisibilityCoordinator
    {
        private Infragistics.DeferredOperation _deferredOperation = null;
        private List<ScrollBarInfoMediator> _mediators = null;
        private ReadOnlyCollection<ScrollBarInfoMediator> _readOnlyMediators = null;

        internal ScrollBarVisibilityCoordinator()
        {
            _deferredOperation = new Infragistics.DeferredOperation(this.ProcessPendingChanges);

            _mediators = new List<ScrollBarInfoMediator>();
            _readOnlyMediators = new ReadOnlyCollection<ScrollBarInfoMediator>(_mediators);
        }

        public ReadOnlyCollection<ScrollBarInfoMediator> Mediators
        {
            get { return _readOnlyMediators; }
        }

        /// <summary>
        /// List allows duplicates, so adding the same mediator twice stores two entries and Remove
        /// takes out only one.
        /// </summary>
        internal void Add(ScrollBarInfoMediator mediator)
        {
            _mediators.Add(mediator);
            mediator.ScrollBarVisibilityAction = this.RequestSyncScrollBarVisibility;

            _deferredOperation.StartAsyncOperation();
        }

        internal bool Contains(ScrollBarInfoMediator mediator)
        {
            return _mediators.Contains(mediator);
        }

        internal void Remove(ScrollBarInfoMediator mediator)
        {
            if (_mediators.Remove(mediator))
                mediator.ScrollBarVisibilityAction = null;

            // With no mediators left there is no scroll bar to update, so no pass is requested.
            if (_mediators.Count > 0)
                _deferredOperation.StartAsyncOperation();
        }

        internal void StartAsyncVerification()
        {
            _deferredOperation.StartAsyncOperation();
        }

        private void RequestSyncScrollBarVisibility()
        {
            _deferredOperation.StartAsyncOperation();
        }

        private void ProcessPendingChanges()
        {
            // One mediator that needs its bar makes every bar visible: with two mediators where
            // only one has content to scroll, both bars show. Mediators without a scroll bar are
            // skipped in both loops, and an empty list does nothing.
            bool hasVisibleScrollBar = false;
            foreach (ScrollBarInfoMediator mediator in _mediators)
            {

                if (null != mediator.ScrollBar && mediator.ScrollInfo.ComputedScrollBarVisibility)
                {
                    hasVisibleScrollBar = true;
                    break;
                }
            }

            foreach (ScrollBarInfoMediator mediator in _mediators)
            {
                var scrollBar = mediator.ScrollBar;
                if (null != scrollBar)
                    scrollBar.SetIsVisible(hasVisibleScrollBar);
            }
        }
    }
}
