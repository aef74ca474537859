/*
 * Animates highlight requests: each HighlightingInfo, identified by its marker flag, index range
 * and context, grows while its state is In, holds at full progress as Static, and fades as Out
 * before being dropped. StartHighlight adds or revives an entry, while EndHighlight only queues
 * it; a delayed CheckEndingHighlights, run through ExecutionContext after DismissHighlightDelay,
 * turns queued entries to Out, so a StartHighlight arriving in that window can reclaim them
 * instead. Tick, called repeatedly with a wrapping progress value, moves every entry's Progress
 * toward 1 or 0, removes finished or invalid entries, and recomputes the high water marks, the
 * aggregate progress figures and the contexts that need redrawing. Active entries are kept both in
 * a dictionary keyed by value equality, to find the stored instance from an equal probe, and in a
 * list that fixes iteration order; queued entries are kept the same way, and every change must
 * update both members of a pair.
 */
using System;
using System.Collections.Generic;

namespace Infragistics
{
    #region HighlightingManager
    // DO NOT REMOVE THIS ATTRIBUTE!
    // The HighlightingManager class relies on wrapped members (which are members ending with _). These are wrapped by 
    // multiple classes of which only the relevant one should be included in both builds (CategoryDateTimeXAxis or CategoryAxisBase). 
    [WidgetIgnoreDependsAttribute(nameof(CategoryAxisBase))]
    [WidgetIgnoreDependsAttribute(nameof(CategoryDateTimeXAxis))]
    public class HighlightingManager : IHighlightingManager
    {
        #region Members
        /// <summary>
        /// Set whenever an end is queued and cleared only by Clear; CheckEndingHighlights does
        /// nothing while it is false.
        /// </summary>
        bool _endingCheckNeeded;
        /// <summary>
        /// True while a delayed CheckEndingHighlights is scheduled, so QueueEndHighlight schedules
        /// at most one at a time.
        /// </summary>
        bool _endingCheckQueued;
        long _checkTime;
        /// <summary>
        /// The progress value passed to the previous Tick, used to turn the wrapping progress into
        /// a per-tick delta; reset to 0 once nothing is animating.
        /// </summary>
        double _lastProgress;
        /// <summary>
        /// Maps each active entry to itself under value equality, so a caller's new but equal
        /// HighlightingInfo resolves to the stored instance that carries State and Progress.
        /// </summary>
        Dictionary<HighlightingInfo, HighlightingInfo> _activeHighlights = new Dictionary<HighlightingInfo, HighlightingInfo>(new HighlightingInfoComparer());
        /// <summary>
        /// Holds the same entries as _activeHighlights in insertion order; Tick and
        /// GetHighlightingInfo iterate this list, so lookups favour earlier entries.
        /// </summary>
        List<HighlightingInfo> _allHighlights = new List<HighlightingInfo>();
        /// <summary>
        /// Entries whose end has been requested but not yet applied, paired with
        /// _allQueuedEndHighlights for ordered scanning.
        /// </summary>
        Dictionary<HighlightingInfo, HighlightingInfo> _queuedEndHighlights = new Dictionary<HighlightingInfo, HighlightingInfo>(new HighlightingInfoComparer());
        List<HighlightingInfo> _allQueuedEndHighlights = new List<HighlightingInfo>();
        /// <summary>
        /// Scratch list shared by ProcessQueuedEndHighlights and CheckEndingHighlights; each fills
        /// it and clears it before returning, so it is empty between calls.
        /// </summary>
        List<HighlightingInfo> _toRemove = new List<HighlightingInfo>();
        /// <summary>
        /// Lets Tick add each context to DirtyContexts once, however many entries share it.
        /// </summary>
        Dictionary<object, bool> _dirtySeriesMap = new Dictionary<object, bool>();
        /// <summary>
        /// Per-context progress sums built by Tick; _progressingSeries keeps those contexts in
        /// first-seen order for the totals loop.
        /// </summary>
        Dictionary<object, HighlightingData> _progressing = new Dictionary<object, HighlightingData>();
        List<object> _progressingSeries = new List<object>();
        #endregion
        #region Constructor
        public HighlightingManager()
        {
            this.DirtyContexts = new List<object>();
            // Default batching window for ending highlights, in the units returned by
            // ExecutionContext.GetCurrentRelativeTime.
            this.DismissHighlightDelay = 200;
            HighWaterMark = 0;
        }
        #endregion
        #region Properties

        #region ExecutionContext
        /// <summary>
        /// Supplies the clock and the delayed callback; it must be set before any EndHighlight
        /// call, since QueueEndHighlight uses it without a null check.
        /// </summary>
        public Controls.IExecutionContext ExecutionContext { get; set; }
        #endregion
        #region AllHighlights
        /// <summary>
        /// Gets all highlights currently tracked.
        /// </summary>
        protected List<HighlightingInfo> AllHighlights
        {
            get
            {
                return _allHighlights;
            }
        }
        #endregion
        #region EnsureAnimator
        /// <summary>
        /// Optional callback invoked after CheckEndingHighlights turns entries to Out, so that Tick
        /// keeps being driven while they fade.
        /// </summary>
        public Action EnsureAnimator { get; set; }
        #endregion
        #region MaxHighlightingProgress
        /// <summary>
        /// Gets the max highlighting progress.
        /// </summary>
        /// <value>The max highlighting progress.</value>
        public double MaxHighlightingProgress { get; set; }
        #endregion
        #region SumHighlightingProgress
        /// <summary>
        /// Gets the sum highlighting progress.
        /// </summary>
        /// <value>The sum highlighting progress.</value>
        public double SumHighlightingProgress { get; set; }
        #endregion
        #region MaxMarkerHighlightingProgress
        /// <summary>
        /// Gets the max marker highlighting progress.
        /// </summary>
        /// <value>The max marker highlighting progress.</value>
        public double MaxMarkerHighlightingProgress { get; set; }
        #endregion
        #region SumMarkerHighlightingProgress
        /// <summary>
        /// Gets the sum marker highlighting progress.
        /// </summary>
        /// <value>The sum marker highlighting progress.</value>
        public double SumMarkerHighlightingProgress { get; set; }
        #endregion
        #region TotalHighlightingProgress
        /// <summary>
        /// Gets the total highlighting progress.
        /// </summary>
        /// <value>The total highlighting progress.</value>
        public double TotalHighlightingProgress { get; set; }
        #endregion
        #region TotalHighWaterMark
        /// <summary>
        /// Gets the total high water mark.
        /// </summary>
        /// <value>The total high water mark.</value>
        public double TotalHighWaterMark 
        { 
            get; 
            set; 
        }
        #endregion
        #region InProgress
        /// <summary>
        /// Gets a value indicating whether this <see cref="HighlightingManager"/> is in progress.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if in progress; otherwise, <c>false</c>.
        /// </value>
        public bool InProgress
        {
            get;
            set;
        }

        #endregion
        #region RetainMainShapes
        /// <summary>
        /// Gets a value indicating whether this object should retain the behavior of the main shape of the series.
        /// </summary>
        /// <value><c>true</c> if retain main shapes; otherwise, <c>false</c>.</value>
        public bool RetainMainShapes { get; set; }
        #endregion
        #region IsExclusiveHighlight
        /// <summary>
        /// Gets a value indicating whether highlighting is exclusive.
        /// </summary>
        /// <value><c>true</c> if highlighting is exclusive; otherwise, <c>false</c>.</value>
        public bool IsExclusiveHighlight { get; set; }

        #endregion
        #region HighWaterMark
        /// <summary>
        /// Gets the high water mark.  This is a value between 0 and 1 indicating how actively highlighted the surrounding area is.  
        /// </summary>
        /// <value>The high water mark.</value>
        public double HighWaterMark { get; set; }
        #endregion
        #region MarkerHighWaterMark
        /// <summary>
        /// Gets the marker high water mark.
        /// </summary>
        /// <value>The marker high water mark.</value>
        public double MarkerHighWaterMark { get; set; }
        #endregion
        #region IndividualHighWaterMark
        /// <summary>
        /// Gets the individual high water mark.
        /// </summary>
        /// <value>The individual high water mark.</value>
        public double IndividualHighWaterMark { get; set; }
        #endregion
        #endregion
        #region Methods
        #region StartHighlight
        /// <summary>
        /// Starts the highlight.
        /// </summary>
        /// <param name="info">The info.</param>
        public void StartHighlight(HighlightingInfo info)
        {
            // Null requests are ignored. Pending ends are resolved first, so a request that
            // matches a queued end, or a full-range request for a context with a queued full-range
            // end, reuses that entry instead of adding a second one.
            if (info == null)
                return;

            this.ProcessQueuedEndHighlights(info);

            this.InProgress = true;
            // An equal entry already active is reused; otherwise the caller's object itself
            // becomes the stored entry with state In.
            if (!_activeHighlights.ContainsKey(info))
            {
                info.State = HighlightingState.In;
                _activeHighlights[info] = info;
                _allHighlights.Add(info);
            }
            else
            {
                // Switch to the stored instance so the state change below lands on the object Tick
                // animates.
                info = _activeHighlights[info];
            }
            // An entry that was already fading out is turned back to In and grows again from its
            // current Progress rather than restarting from 0.
            if (info.State == HighlightingState.Out)
                info.State = HighlightingState.In;


        }
        #endregion
        #region ProcessQueuedEndHighlights
        /// <summary>
        /// Resolves queued ends against an incoming request: it cancels the end of an equal entry,
        /// merges a full-range request into a queued full-range entry of the same context, and ends
        /// at once any queued entry the new request supersedes.
        /// </summary>
        private HighlightingInfo ProcessQueuedEndHighlights(HighlightingInfo info)
        {
            HighlightingInfo preexisting = null;
            // An equal entry waiting to end is taken off the queue, so the timer will no longer
            // end it; it becomes the reclaimed entry.
            if (_queuedEndHighlights.ContainsKey(info))
            {
                // store off highlight
                info = _queuedEndHighlights[info];

                // remove highlight from remove queue
                this._queuedEndHighlights.Remove(info);
                this._allQueuedEndHighlights.Remove(info);
                preexisting = info;
            }

            // only supports full range batching for now.
            List<HighlightingInfo> remove = _toRemove;
            for (int i = 0; i < _allQueuedEndHighlights.Count; i++)
            {
                HighlightingInfo queuedEnd = _allQueuedEndHighlights[i];
                // For a same-context full-range pair, the first queued entry is reused when
                // nothing has been reclaimed yet, and any further one is ended because the
                // reclaimed entry already covers the context.
                if (queuedEnd.IsFullRange && info.IsFullRange && info.Context == queuedEnd.Context)
                {
                    if (preexisting == null)
                    {
                        // preserve state of remove from queue highlight
                        this._queuedEndHighlights.Remove(queuedEnd);
                        this._allQueuedEndHighlights.Remove(queuedEnd);
                        // Step back because the current element was just removed from the list
                        // being indexed.
                        i--;

                        // The entry is taken out of both active collections before StartIndex and
                        // EndIndex change, because the comparer hashes on them; changing them in
                        // place would leave the dictionary key under its old hash. Example: a
                        // queued full-range 0..9 requested again as 0..4 is re-added keyed by
                        // 0..4.
                        HighlightingInfo highlight = _activeHighlights[queuedEnd];
                        _activeHighlights.Remove(highlight);
                        _allHighlights.Remove(highlight);
                        highlight.StartIndex = info.StartIndex;
                        highlight.EndIndex = info.EndIndex;
                        highlight.IsExclusive = info.IsExclusive;
                        _activeHighlights[highlight] = highlight;
                        _allHighlights.Add(highlight);
                        // Its State and Progress are kept, so the reused highlight carries on from
                        // where it was.
                        preexisting = highlight;
                    }
                    else
                    {
                        remove.Add(queuedEnd);
                    }
                }
                // clean up dangling exclusives too
                if (this.IsExclusiveHighlight && queuedEnd.Context != info.Context)
                {
                    // With exclusive highlighting, a queued end in any other context is ended at
                    // once rather than waiting out the delay.
                    remove.Add(queuedEnd);
                }
                //In the case where we have minimal item = 0, the indexes can be the same, but belong to different chart area (3D)
                //so perform extra check for the context
                if ((queuedEnd.Context == info.Context) && (queuedEnd.IsMarker == info.IsMarker) && !queuedEnd.IsFullRange)
                {

                    // A queued single-range entry of the same context and kind whose range differs
                    // is ended at once; an equal range would already have been reclaimed above.
                    // Example: queued 3..3, then a request for 4..4, ends 3..3 immediately.
                    if (queuedEnd.StartIndex != info.StartIndex || queuedEnd.EndIndex != info.EndIndex)
                    {
                        remove.Add(queuedEnd);
                    }
                }
            }
            // Ending happens after the scan; each entry leaves both queue collections before
            // EndHighlightCore turns it to Out.
            for (int i = 0; i < remove.Count; i++)
            {
                this._allQueuedEndHighlights.Remove(remove[i]);
                this._queuedEndHighlights.Remove(remove[i]);
                this.EndHighlightCore(remove[i]);
            }
            // Leaves the shared scratch list empty for CheckEndingHighlights.
            remove.Clear();

            if (preexisting != null)
                return preexisting;

            return info;
        }
        #endregion
        #region EndHighlight
        /// <summary>
        /// Ends the highlight.
        /// </summary>
        /// <param name="info">The info.</param>
        public void EndHighlight(HighlightingInfo info)
        {
            // Null and unknown requests are ignored; the caller's object is swapped for the stored
            // equal instance so the queue holds the entry Tick animates, and the highlight stays
            // visible until the delay runs out.
            if (info == null)
                return;

            if (!_activeHighlights.ContainsKey(info))
                // We didn't find our active highlight, so bail out
                return;

            info = _activeHighlights[info];
            this.QueueEndHighlight(info);
        }
        #endregion
        #region DismissHighlightDelay
        /// <summary>
        /// Gets or sets the amount of time before highlighting will be dismissed. 
        /// This allows mouse overs to batch highlights target indices without dismissing them between mouse moves.
        /// </summary>
        /// <value>The dismiss highlight delay.</value>
        public int DismissHighlightDelay
        {
            get; 
            set;
        }
        #endregion
        #region QueueEndHighlight
        /// <summary>
        /// Adds the entry to both queue collections once and makes sure a delayed
        /// CheckEndingHighlights is pending.
        /// </summary>
        private void QueueEndHighlight(HighlightingInfo info)
        {
            if (!this._queuedEndHighlights.ContainsKey(info))
            {
                this._queuedEndHighlights.Add(info, info);

                this._allQueuedEndHighlights.Add(info);

                // The timestamp is set only on first queueing, so repeated EndHighlight calls for
                // the same entry do not push its dismissal further out.
                info.EndingStart = this.ExecutionContext.GetCurrentRelativeTime();
            }

            this._endingCheckNeeded = true;

            // At most one delayed check is outstanding; later queued ends are picked up by that
            // check or by the one it reschedules.
            if (!this._endingCheckQueued)
            {
                this._endingCheckQueued = true;
                this.ExecutionContext.ExecuteDelayed(this.CheckEndingHighlights, this.DismissHighlightDelay);
            }
        }
        #endregion
        #region CheckEndingHighlights
        [WeakAttribute]
        private void CheckEndingHighlights()
        {
            // Cleared first so that a QueueEndHighlight made after this point schedules a fresh
            // check.
            this._endingCheckQueued = false;
            if (!this._endingCheckNeeded)
                return;
            List<HighlightingInfo> remove = _toRemove;
            long nextCheck = 0;
            long now = this.ExecutionContext.GetCurrentRelativeTime();
            for (int i = 0; i < this._allQueuedEndHighlights.Count; i++)
            {
                HighlightingInfo queuedEnd = this._allQueuedEndHighlights[i];
                // Entries whose delay has elapsed are ended; the rest record how long they still
                // need.
                if (now - queuedEnd.EndingStart >= this.DismissHighlightDelay)
                {
                    remove.Add(queuedEnd);
                }
                else
                {
                    // nextCheck becomes the longest remaining wait. Example: delay 200 and entries
                    // queued 150 and 20 units ago leave 50 and 180, so the next check runs in 180.
                    nextCheck = Math.Max(nextCheck, this.DismissHighlightDelay - (now - queuedEnd.EndingStart));
                }
            }

            for (int i = 0; i < remove.Count; i++)
            {
                this._allQueuedEndHighlights.Remove(remove[i]);
                this._queuedEndHighlights.Remove(remove[i]);
                this.EndHighlightCore(remove[i]);
            }

            // Ended entries only fade when Tick runs, so the animator is requested whenever at
            // least one entry was ended.
            if (remove.Count > 0 && this.EnsureAnimator != null)
                this.EnsureAnimator();
            
            remove.Clear();
            // Reschedules itself only while some entry is still waiting; otherwise the chain stops
            // until the next QueueEndHighlight.
            if (nextCheck > 0)
            {
                this._endingCheckNeeded = true;
                this._endingCheckQueued = true;
                this.ExecutionContext.ExecuteDelayed(this.CheckEndingHighlights, (int)nextCheck);
            }
        }
        #endregion
        #region EndHighlightCore
        private void EndHighlightCore(HighlightingInfo info)
        {
            // In and Static entries become Out, and Static ones are also pinned at Progress 1 so
            // the fade starts from full; entries already Out are left as they are.
            if (info.State == HighlightingState.In)
            {
                info.State = HighlightingState.Out;
            }

            // end assets pinned to a static state
            if (info.State == HighlightingState.Static)
            {
                info.State = HighlightingState.Out;
                info.Progress = 1;
            }
        }
        #endregion
        #region Clear
        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            // Drops every tracked and queued entry and zeroes the progress totals. With
            // _endingCheckNeeded false, an already scheduled CheckEndingHighlights returns without
            // work. The high water marks, InProgress and DirtyContexts are not reset here.
            this._allQueuedEndHighlights.Clear();
            this._queuedEndHighlights.Clear();
            _endingCheckNeeded = false;
            this._allHighlights.Clear();
            this._activeHighlights.Clear();
            this.MaxHighlightingProgress = 0;
            this.SumHighlightingProgress = 0;
            this.MaxMarkerHighlightingProgress = 0;
            this.SumMarkerHighlightingProgress = 0;
            this.TotalHighlightingProgress = 0;
        }
        #endregion
        #region GetHighlightingInfo
        /// <summary>
        /// Gets the highlighting info.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="itemsSource">The items source.</param>
        /// <param name="startIndex">Start index of the item.</param>
        /// <param name="endIndex">End index of the item.</param>
        /// <param name="isMarker">if set to <c>true</c> [is marker].</param>
        /// <returns></returns>
        public virtual HighlightingInfo GetHighlightingInfo(object owner, IFastItemsSource itemsSource, int startIndex, int endIndex, bool isMarker)
        {
            // Makes two passes over the tracked entries: the first returns an In or Static entry,
            // and the second falls back to an Out one, so a growing or settled highlight wins over
            // a fading one for the same spot. Both passes require the same marker flag and the
            // same context reference.
            for (int i = 0; i < this._allHighlights.Count; i++)
            {
                HighlightingInfo highlightingInfo = _allHighlights[i];
                int start = highlightingInfo.StartIndex;
                int end = highlightingInfo.EndIndex;
                // && binds tighter than ||, so a full-range entry matches any range; otherwise the
                // requested range must lie inside the entry's. Example: entry 3..5 matches a
                // request for 4..4 but not 4..6.
                if (startIndex >= start && endIndex <= end || highlightingInfo.IsFullRange)
                {
                    if (highlightingInfo.IsMarker == isMarker && owner == highlightingInfo.Context)
                    {
                        if (highlightingInfo.State == HighlightingState.In || highlightingInfo.State == HighlightingState.Static)
                        {
                            return highlightingInfo;
                        }
                    }
                }

            }
            for (int i = 0; i < this._allHighlights.Count; i++)
            {
                HighlightingInfo highlightingInfo = _allHighlights[i];
                int start = highlightingInfo.StartIndex;
                int end = highlightingInfo.EndIndex;
                if (startIndex >= start && endIndex <= end || highlightingInfo.IsFullRange)
                {
                    if (highlightingInfo.IsMarker == isMarker && owner == highlightingInfo.Context)
                    {
                        if (highlightingInfo.State == HighlightingState.Out)
                        {
                            return highlightingInfo;
                        }
                    }
                }

            }
            // No entry in any state covers the request.
            return null;
        }
        #endregion

        #region DirtyContexts
        /// <summary>
        /// Gets the dirty contexts.
        /// </summary>
        /// <value>The dirty contexts.</value>
        public List<object> DirtyContexts { get; set; }
        #endregion

        #region AllDirty
        /// <summary>
        /// Gets a value indicating whether all dirty.
        /// </summary>
        /// <value><c>true</c> if all dirty; otherwise, <c>false</c>.</value>
        public bool AllDirty { get; set; }
        #endregion

        #region Tick
        /// <summary>
        /// Advances highlighting by a percentage of time.  Should be called on an interval by rendering.
        /// </summary>
        /// <param name="progress">The progress time that will be spent motion highlighting.</param>
        /// <returns>True if an update tick was needed, false otherwise.</returns>
        public bool Tick(double progress)
        {
            // Each call rebuilds DirtyContexts, AllDirty and the per-context sums from scratch, so
            // they describe only the latest tick.
            _dirtySeriesMap.Clear();
            DirtyContexts.Clear();
            _progressing.Clear();
            AllDirty = false;
            double delta = 0;
            // A value lower than last time is treated as a wrap past 1. Example: last 0.9 and now
            // 0.1 gives delta 1 - 0.9 + 0.1 = 0.2; last 0.3 and now 0.5 also gives 0.2.
            if (_lastProgress > progress)
            {
                delta = 1 - _lastProgress + progress;
            }
            else
            {
                delta = progress - _lastProgress;
            }
            _lastProgress = progress;

            bool hasNextTick = false;
            List<HighlightingInfo> remove = new List<HighlightingInfo>();

            MaxHighlightingProgress = 0;
            SumHighlightingProgress = 0;
            MaxMarkerHighlightingProgress = 0;
            SumMarkerHighlightingProgress = 0;
            TotalHighlightingProgress = 0;
            bool hasIn = false;
            bool hasInFullRange = false;
            bool hasInMarker = false;
            bool hasStaticMarker = false;
            bool hasStaticFullRange = false;
            bool hasStaticIndividual = false;
            double inSum = 0;
            double inFullRangeSum = 0;
            double inMarkerSum = 0;
            double outSum = 0;
            double outFullRangeSum = 0;
            double outMarkerSum = 0;
            double bonusRatio;
            double fullRangeExcessRatio;
            double individualExcessRatio;

            // This first pass only measures: it flags which kinds have In or Static entries, and
            // it sums how much In entries can still grow and Out entries can still shrink this
            // tick, each capped at delta.
            for (int i = 0; i < this._allHighlights.Count; i++)
            {
                HighlightingInfo info = this._allHighlights[i];

                if (info.State == HighlightingState.Static)
                {
                    if (info.IsMarker)
                    {
                        hasStaticMarker = true;
                    }
                    else if (!this.IsExclusiveHighlight && !info.IsFullRange)
                    {
                        hasStaticIndividual = true;
                    }
                    else
                    {
                        hasStaticFullRange = true;
                    }
                }

                // The kinds are marker, individual (single-range while highlighting is not
                // exclusive) and full range; with IsExclusiveHighlight set, single-range entries
                // count as full range.
                if (info.State == HighlightingState.In)
                {
                    if (info.IsMarker)
                    {
                        hasInMarker = true;
                        inMarkerSum += Math.Min(1 - info.Progress, delta);
                    }
                    else if (!this.IsExclusiveHighlight && !info.IsFullRange)
                    {
                        hasIn = true;
                        inSum += Math.Min(1 - info.Progress, delta);
                    }
                    else
                    {
                        hasInFullRange = true;
                        inFullRangeSum += Math.Min(1 - info.Progress, delta);
                    }
                }
                if (info.State == HighlightingState.Out)
                {
                    if (info.IsMarker)
                    {
                        outMarkerSum += Math.Min(info.Progress, delta);
                    }
                    else if (!this.IsExclusiveHighlight && !info.IsFullRange)
                    {
                        outSum += Math.Min(info.Progress, delta);
                    }
                    else
                    {
                        outFullRangeSum += Math.Min(info.Progress, delta);
                    }
                }

            }



            bonusRatio = 1;
            fullRangeExcessRatio = 1;
            individualExcessRatio = 1;

            // When fading out would outpace fading in, the out rate is scaled so both move by the
            // same total. Example: two full-range Out entries at 0.5 with delta 0.1 give
            // outFullRangeSum 0.2, and one In entry at 0.95 gives inFullRangeSum 0.05; bonusRatio
            // 0.25 makes each Out entry drop 0.025.
            if (hasInFullRange && outFullRangeSum > inFullRangeSum)
            {
                bonusRatio = inFullRangeSum / outFullRangeSum;
            }

            if (hasInMarker && outMarkerSum > inMarkerSum)
            {
                fullRangeExcessRatio = inMarkerSum / outMarkerSum;
            }

            // Without a growing individual entry, individual fades borrow the full-range ratio.
            // Under IsExclusiveHighlight hasIn never becomes true, so single-range Out entries,
            // summed as full range above, also fade at bonusRatio.
            if (hasIn && outSum > inSum)
            {
                individualExcessRatio = inSum / outSum;
            }
            else
            {
                individualExcessRatio = bonusRatio;
            }


            // Each high water mark climbs by delta while its kind has an In or Static entry and
            // drops by delta otherwise, clamped to 0..1; with delta 0.2 it goes from 0 to 1 in
            // five ticks.
            if (hasInFullRange || hasStaticFullRange)
            {
                HighWaterMark += delta;
                if (HighWaterMark > 1)
                {
                    HighWaterMark = 1;
                }
            }
            else
            {
                HighWaterMark -= delta;
                if (HighWaterMark < 0)
                {
                    HighWaterMark = 0;
                }
            }

            if (hasInMarker || hasStaticMarker)
            {
                MarkerHighWaterMark += delta;
                if (MarkerHighWaterMark > 1)
                {
                    MarkerHighWaterMark = 1;
                }
            }
            else
            {
                MarkerHighWaterMark -= delta;
                if (MarkerHighWaterMark < 0)
                {
                    MarkerHighWaterMark = 0;
                }
            }

            if (hasIn || hasStaticIndividual)
            {
                IndividualHighWaterMark += delta;
                if (IndividualHighWaterMark > 1)
                {
                    IndividualHighWaterMark = 1;
                }
            }
            else
            {
                IndividualHighWaterMark -= delta;
                if (IndividualHighWaterMark < 0)
                {
                    IndividualHighWaterMark = 0;
                }
            }



            // This second pass applies the step, clamps Progress to 0..1, advances state, gathers
            // totals and records dirty contexts.
            for (int i = 0; i < this._allHighlights.Count; i++)
            {
                HighlightingInfo info = this._allHighlights[i];


                // Entries with an invalid context are removed without being advanced or counted,
                // and their context is not reported as dirty.
                if (!this.IsContextValid(info.Context))
                {
                    remove.Add(info);
                    continue;
                }

                double localDelta = delta;

                // Out entries shrink by at most their remaining Progress, scaled by the ratio for
                // their kind; every other entry grows by the full delta.
                if (info.State == HighlightingState.Out)
                {
                    localDelta = Math.Min(localDelta, info.Progress);
                    if (info.IsMarker)
                    {
                        localDelta *= fullRangeExcessRatio;
                    }    
                    else if (info.IsFullRange)
                    {
                        localDelta *= bonusRatio;
                    }
                    else
                    {
                        localDelta *= individualExcessRatio;
                    }
                    info.Progress -= localDelta;
                }
                else
                {
                    info.Progress += localDelta;
                }

                // Static entries stay pinned at 1 whatever the step.
                if (info.State == HighlightingState.Static)
                {
                    info.Progress = 1;
                }

                if (info.Progress > 1)
                {
                    info.Progress = 1;
                }
                if (info.Progress < 0)
                {
                    info.Progress = 0;
                }

                if (info.IsMarker)
                {
                    MaxMarkerHighlightingProgress = Math.Max(info.Progress, MaxMarkerHighlightingProgress);
                    SumMarkerHighlightingProgress += info.Progress;
                }
                else
                {
                    MaxHighlightingProgress = Math.Max(info.Progress, MaxHighlightingProgress);
                    SumHighlightingProgress += info.Progress;
                }

                // Another tick is needed while any entry has not reached its target: 1 for In and
                // Static, 0 for Out.
                if ((info.State == HighlightingState.In || info.State == HighlightingState.Static) && info.Progress != 1)
                {
                    hasNextTick = true;
                }
                if (info.State == HighlightingState.Out && info.Progress != 0)
                {
                    hasNextTick = true;
                }

                // An In entry that reaches 1 settles as Static. An Out entry that reaches 0 is
                // collected for removal after the loop, because the list is still being iterated.
                if (info.Progress == 1 && info.State == HighlightingState.In)
                {
                    info.State = HighlightingState.Static;
                }
                if (info.Progress == 0 && info.State == HighlightingState.Out)
                {
                    remove.Add(info);
                }


                // The context is reported even for an entry removed this tick, so its final frame
                // at 0 gets drawn. Cross-context entries mark everything dirty instead, which the
                // base IsCrossContextHighlight never does.
                if (this.IsCrossContextHighlight(info.Context))
                {
                    AllDirty = true;
                }
                else
                {
                    if (!_dirtySeriesMap.ContainsKey(info.Context))
                    {
                        _dirtySeriesMap.Add(info.Context, true);
                        DirtyContexts.Add(info.Context);
                    }
                }
            }

            // Removed from both collections together to keep them matched.
            foreach (HighlightingInfo removeInfo in remove)
            {
                _activeHighlights.Remove(removeInfo);
                _allHighlights.Remove(removeInfo);
            }

            // InProgress is cleared only here, once no active entry remains.
            if (_activeHighlights.Count == 0)
            {
                InProgress = false;
                MaxHighlightingProgress = 0;
                SumHighlightingProgress = 0;
                MaxMarkerHighlightingProgress = 0;
                SumMarkerHighlightingProgress = 0;
                TotalHighlightingProgress = 0;
            }

            _progressingSeries.Clear();
            // This third pass sums Progress per context into HighlightingData, split into markers,
            // exclusive full range, other full range and individual entries.
            for (int i = 0; i < this._allHighlights.Count; i++)
            {
                HighlightingInfo info = this._allHighlights[i];

                HighlightingData data = null;

                if (_progressing.ContainsKey(info.Context))
                {
                    data = _progressing[info.Context];
                }
                else
                {
                    data = new HighlightingData();
                    data.IndividualSeriesSum = 0;
                    data.SeriesSum = 0;
                    data.Series = info.Context;
                    data.MarkerSum = 0;
                    data.SeriesExclusiveSum = 0;
                    _progressing.Add(info.Context, data);
                    _progressingSeries.Add(info.Context);
                }

                if (info.IsMarker)
                {
                    data.MarkerSum += info.Progress;
                }
                else if (info.IsFullRange)
                {
                    if (info.IsExclusive)
                    {
                        data.SeriesExclusiveSum += info.Progress;
                    }
                    else
                    {
                        data.SeriesSum += info.Progress;
                    }
                }
                else
                {
                    data.IndividualSeriesSum += info.Progress;
                }
            }

            // Exclusive mode takes the larger of the plain and marker progress sums; otherwise
            // each kind is combined across contexts below.
            if (this.IsExclusiveHighlight)
            {
                TotalHighlightingProgress = Math.Max(this.SumHighlightingProgress, this.SumMarkerHighlightingProgress);
                TotalHighWaterMark = Math.Max(this.HighWaterMark, Math.Max(this.MarkerHighWaterMark, this.IndividualHighWaterMark));
            }
            else
            {
                double s1 = 0.0;
                double s2 = 0.0;
                double s3 = 0.0;
                double s4 = 0.0;
                double s5 = 0.0;
                int indCount = 0;
                int markerCount = 0;
                int aggCount = 0;
                for (int i = 0; i < _progressingSeries.Count; i++)
                {
                    HighlightingData data = _progressing[_progressingSeries[i]];
                    if (data.IndividualSeriesSum > 0)
                    {
                        indCount++;
                    }
                    if (data.MarkerSum > 0)
                    {
                        markerCount++;
                    }
                    if (data.SeriesSum > 0)
                    {
                        aggCount++;
                    }
                    s1 += data.IndividualSeriesSum;
                    s2 += data.SeriesSum;
                    s5 += data.SeriesExclusiveSum;
                    s4 += data.MarkerSum;
                }
                // Individual and marker sums are averaged over the contexts that have some of that
                // kind, full-range sums only when RetainMainShapes is set, and exclusive sums
                // never. Example: individual sums of 0.6 and 0.2 in two contexts give 0.4.
                if (indCount > 0)
                    s1 /= indCount;
                if (markerCount > 0)
                    s4 /= markerCount;
                if (this.RetainMainShapes && aggCount > 0)
                    s2 /= aggCount;

                TotalHighlightingProgress = Math.Max(s5, Math.Max(s1, Math.Max(s2, s4)));
                // In both branches the total water mark is the highest of the three.
                TotalHighWaterMark = Math.Max(HighWaterMark, Math.Max(MarkerHighWaterMark, IndividualHighWaterMark));
            }


            // Once animation has settled, the progress baseline is reset so the next run's first
            // Tick measures delta from 0.
            if (!hasNextTick)
            {
                this._lastProgress = 0;
            }

            return hasNextTick;

        }
        #endregion
        #region IsCrossContextHighlight
        /// <summary>
        /// Determines whether the specified context is cross context highlight.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>
        /// 	<c>true</c> if the specified context is cross context highlight; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsCrossContextHighlight(object context)
        {
            // The base manager treats no context as cross-context, so Tick reports contexts one by
            // one.
            return false;
        }
        #endregion
        #region IsContextValid

        /// <summary>
        /// Determines whether the specified highlighting context is valid.
        /// </summary>
        /// <param name="context">The highlighting context.</param>
        /// <returns>
        /// 	<c>true</c> if the specified context is valid; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsContextValid(object context)
        {
            // By the base rule only a null context is invalid; Tick drops entries that fail this
            // check.
            return context != null;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Per-context accumulator for one Tick; Series holds the context the sums belong to.
    /// </summary>
    internal class HighlightingData
    {
        public object Series;
        public double MarkerSum;
        public double SeriesSum;
        public double SeriesExclusiveSum;
        public double IndividualSeriesSum;
    }

    /// <summary>
    /// Value equality for HighlightingInfo on marker flag, StartIndex, EndIndex and context. State,
    /// Progress and IsExclusive are ignored, so an entry keeps matching its key while it animates.
    /// </summary>
    internal class HighlightingInfoComparer : IEqualityComparer<HighlightingInfo>
    {
        #region IEqualityComparer<HighlightingInfo> Members

        public bool Equals(HighlightingInfo x, HighlightingInfo y)
        {
            if (x == null && y != null)
                return false;
            else if (x != null && y == null)
                return false;
            // Context is typed object, so == compares references, and distinct context objects
            // never match even if they look alike.
            return x.IsMarker == y.IsMarker && x.StartIndex == y.StartIndex && x.EndIndex == y.EndIndex && x.Context == y.Context;
        }

        public int GetHashCode(HighlightingInfo obj)
        {
            unchecked
            {
                // Combines the same four fields used by Equals with a 23/31 multiply-add;
                // unchecked lets the products wrap instead of throwing in a checked build.
                int hash = 23;

                hash = hash * 31 + (obj.IsMarker ? 1 : 0);
                hash = hash * 31 + obj.StartIndex;
                hash = hash * 31 + obj.EndIndex;
                hash = hash * 31 + ( obj.Context != null ? obj.Context.GetHashCode() : 0);

                return hash;
            }
        }

        #endregion
    }

    #endregion //HighlightingManager
}
