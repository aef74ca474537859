/*
 * Keeps the series requested as automatic ones inside a viewer's series collection, each at the
 * position its request asks for. The manager watches both its own request collection and the
 * viewer's series collection, and any change to either runs one refresh pass. That pass removes
 * automatic series that are no longer requested or that sit in a wrong place, then inserts the
 * missing ones at a valid index. Because those edits raise the viewer collection's own change
 * events, a suspend flag stops the pass from starting itself again.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    internal class AutomaticSeriesManager
    {
		/// <summary>
		/// The viewer's live series collection; the manager both listens to it and edits it.
		/// </summary>
		private SeriesCollection _targetSeries;
		private AutomaticSeriesRequestCollection _automaticSeries;

		/// <summary>
		/// Purposes of the current requests, rebuilt on every refresh pass, so HasPurpose reflects
		/// the last pass rather than edits made since.
		/// </summary>
		HashSet<AutomaticSeriesPurpose> _purposes = new HashSet<AutomaticSeriesPurpose>();

		public bool HasPurpose(AutomaticSeriesPurpose purpose)
		{
			return this._purposes.Contains(purpose);
		}

		public AutomaticSeriesManager(SeriesViewer seriesViewer)
		{

			this._automaticSeries = new AutomaticSeriesRequestCollection();
			this._automaticSeries.CollectionChanged += this._automaticSeries_CollectionChanged;

			SeriesCollection targetSeries = seriesViewer.Series;
			this._targetSeries = targetSeries;
			targetSeries.CollectionChanged += this.Series_CollectionChanged;
			targetSeries.CollectionResetting += this.Series_CollectionResetting;
		}

        private void _automaticSeries_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
			this.Refresh();
        }

        private void Series_CollectionResetting(object sender, EventArgs e)
        {
			this.Refresh();
        }

        private void Series_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.Refresh();
		}

		/// <summary>
		/// True while a refresh pass is running, so change events raised by the pass's own RemoveAt
		/// and Insert calls are ignored.
		/// </summary>
		protected bool SuspendRefresh { get; set; }

		void Refresh()
		{
			if (this.SuspendRefresh == true)
				return;

			this.SuspendRefresh = true;
			// The finally block clears the flag even if the pass throws, so later changes still
			// trigger refreshes.
			try
			{
				this.RefreshInternal();
			}
			finally
			{
				this.SuspendRefresh = false;
			}
		}

		void RefreshInternal()
		{
			this._purposes.Clear();

			// Algorithm:
			// Check if we need to remove any series.
			// Check if we need to add any series

			Dictionary<Series, int> targetSeriesSet = new Dictionary<Series, int>();
			// Both maps use Dictionary.Add, so a series that appears twice in the viewer, or in
			// two requests, throws ArgumentException here.
			Dictionary<Series, AutomaticSeriesRequest> automaticSeriesSet = new Dictionary<Series, AutomaticSeriesRequest>();

			// construct sets
			for (int i = 0; i < this._targetSeries.Count; i++)
			{
				targetSeriesSet.Add(this._targetSeries[i], i);
			}
			for (int i = 0; i < this._automaticSeries.Count; i++)
			{
				this._purposes.Add(this.AutomaticSeries[i].Purpose);
				automaticSeriesSet.Add(this._automaticSeries[i].Series, this._automaticSeries[i]);
			}

			// who's got to go?
			List<Series> seriesToRemove = new List<Series>();
			List<AutomaticSeriesRequest> seriesToAdd = new List<AutomaticSeriesRequest>();
			List<AutomaticSeriesRequest> seriesToRepos = new List<AutomaticSeriesRequest>();

			for (int i = 0; i < this._automaticSeries.Count; i++)
			{
				if (targetSeriesSet.ContainsKey(this._automaticSeries[i].Series) == false)
					seriesToAdd.Add(this._automaticSeries[i]);
			}
			// A series is removed either because it is marked automatic but no request names it
			// any more, or because it is requested but in a bad position; a bad one is also queued
			// for re-adding.
			for (int i = 0; i < this._targetSeries.Count; i++)
			{
				if (this._targetSeries[i].IsAutomaticSeries && automaticSeriesSet.ContainsKey(this._targetSeries[i]) == false)
					seriesToRemove.Add(this._targetSeries[i]);

				// check position
				if (automaticSeriesSet.ContainsKey(this._targetSeries[i]) && this.HasBadPosition(automaticSeriesSet[this._targetSeries[i]], targetSeriesSet, automaticSeriesSet))
				{
					seriesToRemove.Add(this._targetSeries[i]);
					seriesToRepos.Add(automaticSeriesSet[this._targetSeries[i]]);
					seriesToAdd.Add(automaticSeriesSet[this._targetSeries[i]]);
				}
			}

			// clean up, in reverse
			for (int i = seriesToRemove.Count - 1; i >= 0; i--)
			{
				Series series = seriesToRemove[i];
				int index = targetSeriesSet[series];
				this._targetSeries.RemoveAt(index);
			}

			// reset positions
			targetSeriesSet.Clear();

			for (int i = 0; i < this._targetSeries.Count; i++)
			{
				targetSeriesSet.Add(this._targetSeries[i], i);
			}

			// put in our series
			for (int i = 0; i < seriesToAdd.Count; i++)
			{
				seriesToAdd[i].Series.IsAutomaticSeries = true;
				int inx = this.GetViableIndex(seriesToAdd[i], targetSeriesSet);
				this._targetSeries.Insert(inx, seriesToAdd[i].Series);
				targetSeriesSet[seriesToAdd[i].Series] = inx;

				// The insert shifted every series from inx onwards up by one, so their stored
				// indices are updated; for example inserting at 1 into [A,B] moves B from 1 to 2.
				for (int j = inx; j < this._targetSeries.Count; j++)
				{
					Series s = this._targetSeries[j];
					if (targetSeriesSet.ContainsKey(s))
						targetSeriesSet[s] = j;
				}
			}
		}

		internal void RemoveRequestsWithPurpose(AutomaticSeriesPurpose purpose)
		{
			// clean up
			for (int i = this._automaticSeries.Count - 1; i >= 0; i--)
			{
				var req = this._automaticSeries[i];
				if (req.Purpose == purpose)
					this._automaticSeries.RemoveAt(i);
			}
		}

		/// <summary>
		/// Chooses the insert index for a request: underlay goes first, overlay goes last, and
		/// BeforeSeries takes the anchor's index while AfterSeries takes the anchor's index plus
		/// one. For [A,B,C] with AfterSeries B, the result is 2, giving [A,B,X,C]. A missing
		/// anchor, or a request with no placement, appends at the end.
		/// </summary>
		private int GetViableIndex(AutomaticSeriesRequest automaticSeriesRequest, Dictionary<Series, int> targetSeriesSet)
        {
            if (automaticSeriesRequest.IsUnderlay)
				return 0;

            if (automaticSeriesRequest.IsOverlay)
				return this._targetSeries.Count;

            if (automaticSeriesRequest.BeforeSeries != null)
            {
                if (!targetSeriesSet.ContainsKey(automaticSeriesRequest.BeforeSeries))
                    return this._targetSeries.Count;
				return targetSeriesSet[automaticSeriesRequest.BeforeSeries];
            }

            if (automaticSeriesRequest.AfterSeries != null)
            {
                if (!targetSeriesSet.ContainsKey(automaticSeriesRequest.AfterSeries))
                    return this._targetSeries.Count;
                return targetSeriesSet[automaticSeriesRequest.AfterSeries] + 1;
            }

            return this._targetSeries.Count;
		}

        /// <summary>
        /// An underlay is misplaced if any non-requested series lies at or below its index, and an
        /// overlay is misplaced if one lies at or above it. A BeforeSeries request must sit
        /// directly in front of its anchor, so an index of 3 with the anchor at 5 is bad. A missing
        /// anchor does not count as bad.
        /// </summary>
        private bool HasBadPosition(AutomaticSeriesRequest automaticSeriesRequest, Dictionary<Series, int> targetSeriesSet, Dictionary<Series, AutomaticSeriesRequest> automaticSeriesSet)
        {
            int index = targetSeriesSet[automaticSeriesRequest.Series];
            if (automaticSeriesRequest.IsUnderlay)
            {
                for (int i = index; i >= 0; i--)
                {
					if (automaticSeriesSet.ContainsKey(this._targetSeries[i]) == false)
						return true;
                }
            }

            if (automaticSeriesRequest.IsOverlay)
            {
                for (int i = index; i < this._targetSeries.Count; i++)
                {
					if (automaticSeriesSet.ContainsKey(this._targetSeries[i]) == false)
						return true;
                }
            }

            if (automaticSeriesRequest.BeforeSeries != null)
            {
				if (targetSeriesSet.ContainsKey(automaticSeriesRequest.BeforeSeries) == false)
                    return false;

				int bindex = targetSeriesSet[automaticSeriesRequest.BeforeSeries];
                if (index != bindex - 1)
                    return true;
            }

            if (automaticSeriesRequest.AfterSeries != null)
            {
				if (targetSeriesSet.ContainsKey(automaticSeriesRequest.AfterSeries) == false)
                    return false;
				int bindex = targetSeriesSet[automaticSeriesRequest.AfterSeries];
                if (index != bindex + 1)
                    return true;
            }

            return false;
        }

        public AutomaticSeriesRequestCollection AutomaticSeries { get { return this._automaticSeries; } }
    }
}
