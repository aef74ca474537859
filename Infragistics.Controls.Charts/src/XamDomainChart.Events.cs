/*
 * The XamDomainChart partial class exposes chart events and commands by forwarding to its
 * Implementation object. Each public event keeps its subscribers in a private delegate field. The
 * first subscriber hooks a private relay method onto the matching Implementation event, and
 * removing the last subscriber unhooks it, so the chart listens to the Implementation only while
 * someone listens to the chart. When the Implementation raises an event, the relay passes the args
 * to a protected virtual On method, which invokes the field's subscribers with the chart as
 * sender. PropertyChanged is raised only through OnPropertyChanged, and the remaining public
 * methods hand zoom, transition and command calls straight to Implementation.
 */
namespace Infragistics.Controls.Charts
{
    using Infragistics;
    using Infragistics.Collections;
    using Infragistics.Controls;
    using Infragistics.Controls.Charts;
    using Infragistics.Controls.Charts.Primitives;
    using Infragistics.Controls.Charts.Util;
    using Infragistics.Controls.Toolbar;
    using Infragistics.Controls.Toolbar.Util;
    using Infragistics.DragDrop;
    using Infragistics.Shared;
    using Infragistics.Windows.DesignTime.Converters;
    using Microsoft.CSharp;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using System.Xaml;

    public abstract partial class XamDomainChart : Control, INotifyPropertyChanged, IToolbarTarget, IWidgetExternalObject
    {
        /// <summary>
        /// Subscribers are stored in _calloutRenderStyleUpdating. The Implementation event is
        /// attached only while that field is non-null.
        /// </summary>
        public event CalloutRenderStyleUpdatingEventHandler CalloutRenderStyleUpdating
        {
            add
            {
                // This snapshot of the list before the change lets the accessor detect the null to
                // non-null transition that marks the first subscriber.
                CalloutRenderStyleUpdatingEventHandler handler2 = this._calloutRenderStyleUpdating;
                this._calloutRenderStyleUpdating = (CalloutRenderStyleUpdatingEventHandler) Delegate.Combine(this._calloutRenderStyleUpdating, value);
                // For example, adding A to an empty list leaves handler2 null and the field A, so
                // the relay is hooked. Adding B afterwards sees handler2 == A and skips the hook,
                // so the relay is attached once and each subscriber runs once per raise.
                if ((this._calloutRenderStyleUpdating != null) && (handler2 == null))
                {
                    // The relay is a fresh delegate here and another fresh delegate in remove. The
                    // -= still detaches it because delegates compare equal by target and method.
                    this.Implementation.CalloutRenderStyleUpdating += new CalloutRenderStyleUpdatingEventHandler(this.OnCalloutRenderStyleUpdating);
                }
            }
            remove
            {
                // This snapshot of the list before removal detects the non-null to null transition
                // that marks the last subscriber leaving.
                CalloutRenderStyleUpdatingEventHandler handler2 = this._calloutRenderStyleUpdating;
                // Removing a handler that was never added returns the list unchanged, so the field
                // stays non-null and the relay stays hooked.
                this._calloutRenderStyleUpdating = (CalloutRenderStyleUpdatingEventHandler) Delegate.Remove(this._calloutRenderStyleUpdating, value);
                // If the field was already null, handler2 is also null and nothing is unhooked, so
                // an extra remove on an empty list does nothing.
                if ((this._calloutRenderStyleUpdating == null) && (handler2 != null))
                {
                    this.Implementation.CalloutRenderStyleUpdating -= new CalloutRenderStyleUpdatingEventHandler(this.OnCalloutRenderStyleUpdating);
                }
            }
        }

        /// <summary>
        /// This event uses the same lazy attach and detach as CalloutRenderStyleUpdating, with
        /// _calloutStyleUpdating as its field and OnCalloutStyleUpdating as its relay.
        /// </summary>
        public event CalloutStyleUpdatingEventHandler CalloutStyleUpdating
        {
            add
            {
                CalloutStyleUpdatingEventHandler handler2 = this._calloutStyleUpdating;
                this._calloutStyleUpdating = (CalloutStyleUpdatingEventHandler) Delegate.Combine(this._calloutStyleUpdating, value);
                // The relay is attached only when this add took the list from empty to non-empty.
                if ((this._calloutStyleUpdating != null) && (handler2 == null))
                {
                    this.Implementation.CalloutStyleUpdating += new CalloutStyleUpdatingEventHandler(this.OnCalloutStyleUpdating);
                }
            }
            remove
            {
                CalloutStyleUpdatingEventHandler handler2 = this._calloutStyleUpdating;
                this._calloutStyleUpdating = (CalloutStyleUpdatingEventHandler) Delegate.Remove(this._calloutStyleUpdating, value);
                // The relay is detached only when this remove emptied a list that had handlers.
                if ((this._calloutStyleUpdating == null) && (handler2 != null))
                {
                    this.Implementation.CalloutStyleUpdating -= new CalloutStyleUpdatingEventHandler(this.OnCalloutStyleUpdating);
                }
            }
        }

        /// <summary>
        /// The first subscriber links FilterStringErrorsParsing to the Implementation event of the
        /// same name, and the last one to leave unlinks it.
        /// </summary>
        public event FilterStringErrorsParsingEventHandler FilterStringErrorsParsing
        {
            add
            {
                FilterStringErrorsParsingEventHandler handler2 = this._filterStringErrorsParsing;
                this._filterStringErrorsParsing = (FilterStringErrorsParsingEventHandler) Delegate.Combine(this._filterStringErrorsParsing, value);
                // Adding a null value leaves the list as it was, so a null first add does not hook
                // the relay.
                if ((this._filterStringErrorsParsing != null) && (handler2 == null))
                {
                    this.Implementation.FilterStringErrorsParsing += new FilterStringErrorsParsingEventHandler(this.OnFilterStringErrorsParsing);
                }
            }
            remove
            {
                FilterStringErrorsParsingEventHandler handler2 = this._filterStringErrorsParsing;
                this._filterStringErrorsParsing = (FilterStringErrorsParsingEventHandler) Delegate.Remove(this._filterStringErrorsParsing, value);
                if ((this._filterStringErrorsParsing == null) && (handler2 != null))
                {
                    this.Implementation.FilterStringErrorsParsing -= new FilterStringErrorsParsingEventHandler(this.OnFilterStringErrorsParsing);
                }
            }
        }

        /// <summary>
        /// FocusedSeriesItemsChanged shares its delegate type with SelectedSeriesItemsChanged but
        /// has its own field and relay. A handler on one is never called for the other.
        /// </summary>
        public event SeriesViewerSelectedSeriesItemsChangedEventHandler FocusedSeriesItemsChanged
        {
            add
            {
                SeriesViewerSelectedSeriesItemsChangedEventHandler handler2 = this._focusedSeriesItemsChanged;
                this._focusedSeriesItemsChanged = (SeriesViewerSelectedSeriesItemsChangedEventHandler) Delegate.Combine(this._focusedSeriesItemsChanged, value);
                if ((this._focusedSeriesItemsChanged != null) && (handler2 == null))
                {
                    // The relay OnFocusedSeriesItemsChanged resends the Implementation's args with
                    // the chart as sender.
                    this.Implementation.FocusedSeriesItemsChanged += new SeriesViewerSelectedSeriesItemsChangedEventHandler(this.OnFocusedSeriesItemsChanged);
                }
            }
            remove
            {
                SeriesViewerSelectedSeriesItemsChangedEventHandler handler2 = this._focusedSeriesItemsChanged;
                this._focusedSeriesItemsChanged = (SeriesViewerSelectedSeriesItemsChangedEventHandler) Delegate.Remove(this._focusedSeriesItemsChanged, value);
                if ((this._focusedSeriesItemsChanged == null) && (handler2 != null))
                {
                    this.Implementation.FocusedSeriesItemsChanged -= new SeriesViewerSelectedSeriesItemsChangedEventHandler(this.OnFocusedSeriesItemsChanged);
                }
            }
        }

        /// <summary>
        /// Unlike the other events, PropertyChanged is not linked to Implementation. Its
        /// subscribers run only when OnPropertyChanged is called on this chart.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Delegate.Combine with a null value returns the existing list, so adding null has
                // no effect.
                this._propertyChanged = (PropertyChangedEventHandler) Delegate.Combine(this._propertyChanged, value);
            }
            remove
            {
                this._propertyChanged = (PropertyChangedEventHandler) Delegate.Remove(this._propertyChanged, value);
            }
        }

        /// <summary>
        /// The first subscriber hooks SelectedSeriesItemsChanged onto the Implementation event of
        /// the same name, and the last one to leave unhooks it.
        /// </summary>
        public event SeriesViewerSelectedSeriesItemsChangedEventHandler SelectedSeriesItemsChanged
        {
            add
            {
                SeriesViewerSelectedSeriesItemsChangedEventHandler handler2 = this._selectedSeriesItemsChanged;
                this._selectedSeriesItemsChanged = (SeriesViewerSelectedSeriesItemsChangedEventHandler) Delegate.Combine(this._selectedSeriesItemsChanged, value);
                // Here the relay is hooked at most once, however many subscribers are added.
                if ((this._selectedSeriesItemsChanged != null) && (handler2 == null))
                {
                    this.Implementation.SelectedSeriesItemsChanged += new SeriesViewerSelectedSeriesItemsChangedEventHandler(this.OnSelectedSeriesItemsChanged);
                }
            }
            remove
            {
                SeriesViewerSelectedSeriesItemsChangedEventHandler handler2 = this._selectedSeriesItemsChanged;
                this._selectedSeriesItemsChanged = (SeriesViewerSelectedSeriesItemsChangedEventHandler) Delegate.Remove(this._selectedSeriesItemsChanged, value);
                if ((this._selectedSeriesItemsChanged == null) && (handler2 != null))
                {
                    this.Implementation.SelectedSeriesItemsChanged -= new SeriesViewerSelectedSeriesItemsChangedEventHandler(this.OnSelectedSeriesItemsChanged);
                }
            }
        }

        /// <summary>
        /// SeriesAdded and SeriesRemoved use the same ChartSeriesEventHandler type but keep
        /// separate fields, so each is wired only while it has its own subscribers.
        /// </summary>
        public event ChartSeriesEventHandler SeriesAdded
        {
            add
            {
                ChartSeriesEventHandler handler2 = this._seriesAdded;
                this._seriesAdded = (ChartSeriesEventHandler) Delegate.Combine(this._seriesAdded, value);
                if ((this._seriesAdded != null) && (handler2 == null))
                {
                    // OnSeriesAdded relays the Implementation's ChartSeriesEventArgs object to the
                    // chart's own subscribers.
                    this.Implementation.SeriesAdded += new ChartSeriesEventHandler(this.OnSeriesAdded);
                }
            }
            remove
            {
                ChartSeriesEventHandler handler2 = this._seriesAdded;
                this._seriesAdded = (ChartSeriesEventHandler) Delegate.Remove(this._seriesAdded, value);
                if ((this._seriesAdded == null) && (handler2 != null))
                {
                    this.Implementation.SeriesAdded -= new ChartSeriesEventHandler(this.OnSeriesAdded);
                }
            }
        }

        /// <summary>
        /// The five pointer events, Down, Enter, Leave, Move and Up, share
        /// DomainChartSeriesPointerEventHandler. Each has its own field and relay, so subscribing
        /// to one does not hook the others.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerDown
        {
            add
            {
                DomainChartSeriesPointerEventHandler handler2 = this._seriesPointerDown;
                this._seriesPointerDown = (DomainChartSeriesPointerEventHandler) Delegate.Combine(this._seriesPointerDown, value);
                if ((this._seriesPointerDown != null) && (handler2 == null))
                {
                    // The pointer-down relay is attached only on the empty to non-empty transition
                    // of _seriesPointerDown.
                    this.Implementation.SeriesPointerDown += new DomainChartSeriesPointerEventHandler(this.OnSeriesPointerDown);
                }
            }
            remove
            {
                DomainChartSeriesPointerEventHandler handler2 = this._seriesPointerDown;
                this._seriesPointerDown = (DomainChartSeriesPointerEventHandler) Delegate.Remove(this._seriesPointerDown, value);
                if ((this._seriesPointerDown == null) && (handler2 != null))
                {
                    this.Implementation.SeriesPointerDown -= new DomainChartSeriesPointerEventHandler(this.OnSeriesPointerDown);
                }
            }
        }

        /// <summary>
        /// SeriesPointerEnter is wired lazily in the same way, through _seriesPointerEnter and
        /// OnSeriesPointerEnter.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerEnter
        {
            add
            {
                DomainChartSeriesPointerEventHandler handler2 = this._seriesPointerEnter;
                this._seriesPointerEnter = (DomainChartSeriesPointerEventHandler) Delegate.Combine(this._seriesPointerEnter, value);
                if ((this._seriesPointerEnter != null) && (handler2 == null))
                {
                    this.Implementation.SeriesPointerEnter += new DomainChartSeriesPointerEventHandler(this.OnSeriesPointerEnter);
                }
            }
            remove
            {
                DomainChartSeriesPointerEventHandler handler2 = this._seriesPointerEnter;
                this._seriesPointerEnter = (DomainChartSeriesPointerEventHandler) Delegate.Remove(this._seriesPointerEnter, value);
                if ((this._seriesPointerEnter == null) && (handler2 != null))
                {
                    this.Implementation.SeriesPointerEnter -= new DomainChartSeriesPointerEventHandler(this.OnSeriesPointerEnter);
                }
            }
        }

        /// <summary>
        /// SeriesPointerLeave is wired lazily in the same way, through _seriesPointerLeave and
        /// OnSeriesPointerLeave.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerLeave
        {
            add
            {
                DomainChartSeriesPointerEventHandler handler2 = this._seriesPointerLeave;
                this._seriesPointerLeave = (DomainChartSeriesPointerEventHandler) Delegate.Combine(this._seriesPointerLeave, value);
                if ((this._seriesPointerLeave != null) && (handler2 == null))
                {
                    this.Implementation.SeriesPointerLeave += new DomainChartSeriesPointerEventHandler(this.OnSeriesPointerLeave);
                }
            }
            remove
            {
                DomainChartSeriesPointerEventHandler handler2 = this._seriesPointerLeave;
                this._seriesPointerLeave = (DomainChartSeriesPointerEventHandler) Delegate.Remove(this._seriesPointerLeave, value);
                if ((this._seriesPointerLeave == null) && (handler2 != null))
                {
                    this.Implementation.SeriesPointerLeave -= new DomainChartSeriesPointerEventHandler(this.OnSeriesPointerLeave);
                }
            }
        }

        /// <summary>
        /// SeriesPointerMove is wired lazily in the same way, through _seriesPointerMove and
        /// OnSeriesPointerMove.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerMove
        {
            add
            {
                DomainChartSeriesPointerEventHandler handler2 = this._seriesPointerMove;
                this._seriesPointerMove = (DomainChartSeriesPointerEventHandler) Delegate.Combine(this._seriesPointerMove, value);
                if ((this._seriesPointerMove != null) && (handler2 == null))
                {
                    this.Implementation.SeriesPointerMove += new DomainChartSeriesPointerEventHandler(this.OnSeriesPointerMove);
                }
            }
            remove
            {
                DomainChartSeriesPointerEventHandler handler2 = this._seriesPointerMove;
                this._seriesPointerMove = (DomainChartSeriesPointerEventHandler) Delegate.Remove(this._seriesPointerMove, value);
                if ((this._seriesPointerMove == null) && (handler2 != null))
                {
                    this.Implementation.SeriesPointerMove -= new DomainChartSeriesPointerEventHandler(this.OnSeriesPointerMove);
                }
            }
        }

        /// <summary>
        /// SeriesPointerUp is wired lazily in the same way, through _seriesPointerUp and
        /// OnSeriesPointerUp.
        /// </summary>
        public event DomainChartSeriesPointerEventHandler SeriesPointerUp
        {
            add
            {
                DomainChartSeriesPointerEventHandler handler2 = this._seriesPointerUp;
                this._seriesPointerUp = (DomainChartSeriesPointerEventHandler) Delegate.Combine(this._seriesPointerUp, value);
                if ((this._seriesPointerUp != null) && (handler2 == null))
                {
                    this.Implementation.SeriesPointerUp += new DomainChartSeriesPointerEventHandler(this.OnSeriesPointerUp);
                }
            }
            remove
            {
                DomainChartSeriesPointerEventHandler handler2 = this._seriesPointerUp;
                this._seriesPointerUp = (DomainChartSeriesPointerEventHandler) Delegate.Remove(this._seriesPointerUp, value);
                if ((this._seriesPointerUp == null) && (handler2 != null))
                {
                    this.Implementation.SeriesPointerUp -= new DomainChartSeriesPointerEventHandler(this.OnSeriesPointerUp);
                }
            }
        }

        /// <summary>
        /// SeriesRemoved is wired lazily in the same way, through _seriesRemoved and
        /// OnSeriesRemoved.
        /// </summary>
        public event ChartSeriesEventHandler SeriesRemoved
        {
            add
            {
                ChartSeriesEventHandler handler2 = this._seriesRemoved;
                this._seriesRemoved = (ChartSeriesEventHandler) Delegate.Combine(this._seriesRemoved, value);
                if ((this._seriesRemoved != null) && (handler2 == null))
                {
                    this.Implementation.SeriesRemoved += new ChartSeriesEventHandler(this.OnSeriesRemoved);
                }
            }
            remove
            {
                ChartSeriesEventHandler handler2 = this._seriesRemoved;
                this._seriesRemoved = (ChartSeriesEventHandler) Delegate.Remove(this._seriesRemoved, value);
                if ((this._seriesRemoved == null) && (handler2 != null))
                {
                    this.Implementation.SeriesRemoved -= new ChartSeriesEventHandler(this.OnSeriesRemoved);
                }
            }
        }

        /// <summary>
        /// This method asks Implementation how to handle the command and returns its
        /// ToolCommandExecutionState unchanged.
        /// </summary>
        public ToolCommandExecutionState OnToolCommandExecuting(ToolCommand command)
        {
            return this.Implementation.OnToolCommandExecuting(command);
        }

        /// <summary>
        /// This relay drops the sender, which is the Implementation, and keeps only the args, so
        /// the virtual method below can set the chart as sender.
        /// </summary>
        private void OnCalloutRenderStyleUpdating(object sender, CalloutRenderStyleUpdatingEventArgs args)
        {
            this.OnCalloutRenderStyleUpdating(args);
        }

        /// <summary>
        /// Derived classes that override this method must call the base version, or the chart's
        /// CalloutRenderStyleUpdating subscribers are never invoked.
        /// </summary>
        protected virtual void OnCalloutRenderStyleUpdating(CalloutRenderStyleUpdatingEventArgs e)
        {
            // Copying the field to a local lets the null check and the call use the same list,
            // even if a handler unsubscribes between them.
            CalloutRenderStyleUpdatingEventHandler calloutRenderStyleUpdating = this._calloutRenderStyleUpdating;
            if (calloutRenderStyleUpdating != null)
            {
                // The same args object reaches every subscriber in order, so a change one handler
                // makes to it is visible to later handlers.
                calloutRenderStyleUpdating(this, e);
            }
        }

        /// <summary>
        /// This relay passes only the args on, so the chart replaces the Implementation as sender.
        /// </summary>
        private void OnCalloutStyleUpdating(object sender, CalloutStyleUpdatingEventArgs args)
        {
            this.OnCalloutStyleUpdating(args);
        }

        /// <summary>
        /// This method invokes the _calloutStyleUpdating subscribers with the chart as sender and
        /// does nothing when there are none.
        /// </summary>
        protected virtual void OnCalloutStyleUpdating(CalloutStyleUpdatingEventArgs e)
        {
            CalloutStyleUpdatingEventHandler calloutStyleUpdating = this._calloutStyleUpdating;
            if (calloutStyleUpdating != null)
            {
                calloutStyleUpdating(this, e);
            }
        }

        /// <summary>
        /// This relay forwards the Implementation's parse-error args to the virtual method below.
        /// </summary>
        private void OnFilterStringErrorsParsing(object sender, FilterStringErrorsParsingEventArgs args)
        {
            this.OnFilterStringErrorsParsing(args);
        }

        /// <summary>
        /// This method raises FilterStringErrorsParsing to the chart's subscribers. An override
        /// that skips the base call silences them.
        /// </summary>
        protected virtual void OnFilterStringErrorsParsing(FilterStringErrorsParsingEventArgs e)
        {
            FilterStringErrorsParsingEventHandler filterStringErrorsParsing = this._filterStringErrorsParsing;
            if (filterStringErrorsParsing != null)
            {
                filterStringErrorsParsing(this, e);
            }
        }

        /// <summary>
        /// This relay forwards focus-change args from the Implementation without changing them.
        /// </summary>
        private void OnFocusedSeriesItemsChanged(object sender, SeriesViewerSelectedSeriesItemsChangedEventArgs e)
        {
            this.OnFocusedSeriesItemsChanged(e);
        }

        /// <summary>
        /// This method calls the focused-items subscribers through a local copy of
        /// _focusedSeriesItemsChanged, so the null check and the invocation see the same list.
        /// </summary>
        protected virtual void OnFocusedSeriesItemsChanged(SeriesViewerSelectedSeriesItemsChangedEventArgs e)
        {
            SeriesViewerSelectedSeriesItemsChangedEventHandler focusedSeriesItemsChanged = this._focusedSeriesItemsChanged;
            if (focusedSeriesItemsChanged != null)
            {
                focusedSeriesItemsChanged(this, e);
            }
        }

        /// <summary>
        /// This method is the only source of PropertyChanged in this class. Each call builds a new
        /// PropertyChangedEventArgs from propertyName.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this._propertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Removal is left entirely to Implementation, so this chart does no checking of its own.
        /// </summary>
        public void RemoveCommandAvailabilityListener(ICommandAvailabilityListener listener)
        {
            this.Implementation.RemoveCommandAvailabilityListener(listener);
        }

        /// <summary>
        /// This method forwards the listener to Implementation, which owns the state-change
        /// listener list.
        /// </summary>
        public void RemoveCommandStateChangedListener(ICommandStateChangedListener listener)
        {
            this.Implementation.RemoveCommandStateChangedListener(listener);
        }

        /// <summary>
        /// The transition-in replay is handed to Implementation with no checks of its own.
        /// </summary>
        public void ReplayTransitionIn()
        {
            this.Implementation.ReplayTransitionIn();
        }

        /// <summary>
        /// This method passes the zoom reset to Implementation.
        /// </summary>
        public void ResetZoom()
        {
            this.Implementation.ResetZoom();
        }

        /// <summary>
        /// SetInnerProperty records propertyName in _innerPropertyBeingSet while the setter runs,
        /// then puts back the previous value. Because T is generic, the setter can take the
        /// caller's exact chart subclass.
        /// </summary>
        internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName) where T: XamDomainChart
        {
            // This step saves the previous name so nested calls unwind correctly. For example, if
            // an outer call sets "A" and its setter calls SetInnerProperty with "B", the field
            // reads "B" inside the inner call and "A" again once the inner call returns.
            string innerPropertyBeingSet = d._innerPropertyBeingSet;
            d._innerPropertyBeingSet = propertyName;
            try
            {
                setter(d, newValue);
            }
            finally
            {
                // Restoring the name in finally keeps a setter that throws from leaving the chart
                // marked as still setting that property.
                d._innerPropertyBeingSet = innerPropertyBeingSet;
            }
        }

        /// <summary>
        /// This relay forwards selection-change args from the Implementation to the virtual method
        /// below.
        /// </summary>
        private void OnSelectedSeriesItemsChanged(object sender, SeriesViewerSelectedSeriesItemsChangedEventArgs e)
        {
            this.OnSelectedSeriesItemsChanged(e);
        }

        /// <summary>
        /// This method raises SelectedSeriesItemsChanged with the chart as sender, using a local
        /// copy of the field.
        /// </summary>
        protected virtual void OnSelectedSeriesItemsChanged(SeriesViewerSelectedSeriesItemsChangedEventArgs e)
        {
            SeriesViewerSelectedSeriesItemsChangedEventHandler selectedSeriesItemsChanged = this._selectedSeriesItemsChanged;
            if (selectedSeriesItemsChanged != null)
            {
                selectedSeriesItemsChanged(this, e);
            }
        }

        /// <summary>
        /// This relay receives series-added notifications from Implementation and forwards only the
        /// args.
        /// </summary>
        private void OnSeriesAdded(object sender, ChartSeriesEventArgs args)
        {
            this.OnSeriesAdded(args);
        }

        /// <summary>
        /// This method invokes the _seriesAdded subscribers, if any, with the chart as sender.
        /// </summary>
        protected virtual void OnSeriesAdded(ChartSeriesEventArgs e)
        {
            ChartSeriesEventHandler seriesAdded = this._seriesAdded;
            if (seriesAdded != null)
            {
                seriesAdded(this, e);
            }
        }

        /// <summary>
        /// This relay forwards pointer-down args from Implementation.
        /// </summary>
        private void OnSeriesPointerDown(object sender, DomainChartSeriesPointerEventArgs args)
        {
            this.OnSeriesPointerDown(args);
        }

        /// <summary>
        /// This method raises SeriesPointerDown to the chart's subscribers. Overrides should call
        /// the base version to keep them notified.
        /// </summary>
        protected virtual void OnSeriesPointerDown(DomainChartSeriesPointerEventArgs e)
        {
            DomainChartSeriesPointerEventHandler seriesPointerDown = this._seriesPointerDown;
            if (seriesPointerDown != null)
            {
                seriesPointerDown(this, e);
            }
        }

        /// <summary>
        /// This relay forwards pointer-enter args from Implementation.
        /// </summary>
        private void OnSeriesPointerEnter(object sender, DomainChartSeriesPointerEventArgs args)
        {
            this.OnSeriesPointerEnter(args);
        }

        /// <summary>
        /// This method raises SeriesPointerEnter through a local copy of _seriesPointerEnter.
        /// </summary>
        protected virtual void OnSeriesPointerEnter(DomainChartSeriesPointerEventArgs e)
        {
            DomainChartSeriesPointerEventHandler seriesPointerEnter = this._seriesPointerEnter;
            if (seriesPointerEnter != null)
            {
                seriesPointerEnter(this, e);
            }
        }

        /// <summary>
        /// This relay forwards pointer-leave args from Implementation.
        /// </summary>
        private void OnSeriesPointerLeave(object sender, DomainChartSeriesPointerEventArgs args)
        {
            this.OnSeriesPointerLeave(args);
        }

        /// <summary>
        /// This method raises SeriesPointerLeave through a local copy of _seriesPointerLeave.
        /// </summary>
        protected virtual void OnSeriesPointerLeave(DomainChartSeriesPointerEventArgs e)
        {
            DomainChartSeriesPointerEventHandler seriesPointerLeave = this._seriesPointerLeave;
            if (seriesPointerLeave != null)
            {
                seriesPointerLeave(this, e);
            }
        }

        /// <summary>
        /// This relay forwards pointer-move args from Implementation.
        /// </summary>
        private void OnSeriesPointerMove(object sender, DomainChartSeriesPointerEventArgs args)
        {
            this.OnSeriesPointerMove(args);
        }

        /// <summary>
        /// This method raises SeriesPointerMove through a local copy of _seriesPointerMove.
        /// </summary>
        protected virtual void OnSeriesPointerMove(DomainChartSeriesPointerEventArgs e)
        {
            DomainChartSeriesPointerEventHandler seriesPointerMove = this._seriesPointerMove;
            if (seriesPointerMove != null)
            {
                seriesPointerMove(this, e);
            }
        }

        /// <summary>
        /// This relay forwards pointer-up args from Implementation.
        /// </summary>
        private void OnSeriesPointerUp(object sender, DomainChartSeriesPointerEventArgs args)
        {
            this.OnSeriesPointerUp(args);
        }

        /// <summary>
        /// This method raises SeriesPointerUp through a local copy of _seriesPointerUp.
        /// </summary>
        protected virtual void OnSeriesPointerUp(DomainChartSeriesPointerEventArgs e)
        {
            DomainChartSeriesPointerEventHandler seriesPointerUp = this._seriesPointerUp;
            if (seriesPointerUp != null)
            {
                seriesPointerUp(this, e);
            }
        }

        /// <summary>
        /// This relay forwards series-removed args from Implementation.
        /// </summary>
        private void OnSeriesRemoved(object sender, ChartSeriesEventArgs args)
        {
            this.OnSeriesRemoved(args);
        }

        /// <summary>
        /// This method raises SeriesRemoved with the chart as sender and does nothing when there
        /// are no subscribers.
        /// </summary>
        protected virtual void OnSeriesRemoved(ChartSeriesEventArgs e)
        {
            ChartSeriesEventHandler seriesRemoved = this._seriesRemoved;
            if (seriesRemoved != null)
            {
                seriesRemoved(this, e);
            }
        }

        /// <summary>
        /// The percentage is passed to Implementation unchanged, with no range check in this
        /// method.
        /// </summary>
        public void ZoomIn(double percentage)
        {
            this.Implementation.ZoomIn(percentage);
        }

        /// <summary>
        /// The percentage is passed to Implementation.ZoomOut unchanged, so any limits are left to
        /// Implementation.
        /// </summary>
        public void ZoomOut(double percentage)
        {
            this.Implementation.ZoomOut(percentage);
        }
    }
}
