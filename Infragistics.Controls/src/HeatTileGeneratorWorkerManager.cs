/*
 * Runs heat tile workers on the thread pool and tracks each one twice: by its Id, and under a
 * "z_x_y" tile key that maps to every worker for that tile. AddWork gives each worker a sink that
 * forwards completion to the caller's callback, registers the worker, starts DoWork and removes
 * the worker in a continuation. Removing a worker clears its sink, so cancelling a tile or calling
 * Destroy stops a still-running worker from reporting, though its DoWork keeps going.
 * TileWorkCompletedSink passes the manager as the sender.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Infragistics.Controls
{
    internal class HeatTileGeneratorWorkerManager
    {
        public HeatTileGeneratorWorkerManager()
        {
			
        }

        private ConcurrentDictionary<string, HeatTileGeneratorWorker> _activeWorkers =
            new ConcurrentDictionary<string, HeatTileGeneratorWorker>();


        /// <summary>
        /// The per-tile arrays are replaced, never changed in place, so readers such as CancelTile
        /// iterate a stable snapshot.
        /// </summary>
        private ConcurrentDictionary<string, HeatTileGeneratorWorker[]> _activeWorkersByTile =
			new ConcurrentDictionary<string, HeatTileGeneratorWorker[]>();

        private readonly object _removeLock = new object();

        public void GetTile(TileWorkSettings settings,
            TileImageCreated onCreated, TileImageCreating onCreating)
        {
            AddWork(settings, onCreated, onCreating);
        }

		/// <summary>
		/// May run more than once for the same worker, for example from CancelTile and then from
		/// the task continuation; later calls find nothing to remove.
		/// </summary>
		private void RemoveFinishedWorker(HeatTileGeneratorWorker worker)
        {
            worker.CompletedSink = null;

			HeatTileGeneratorWorker worker2;
			_activeWorkers.TryRemove(worker.Id.ToString(), out worker2);

            HeatTileGeneratorWorker[] workersCopyArr;
            lock (_removeLock)
            {
			// Takes the tile's array out, drops this worker and puts the rest back. The lock only
			// serialises removals, and AddWork does not take it, so AddOrUpdate merges with any
			// array added in between.
			var result = _activeWorkersByTile.TryRemove(worker.Settings.Z.ToString() + "_"
                                                                       + worker.Settings.X.ToString() + "_"
                                                                       + worker.Settings.Y.ToString(), out workersCopyArr);

			if (result) {
				var list = new List<HeatTileGeneratorWorker>(workersCopyArr);
				list.Remove(worker);

				if (list.Count == 0)
				{
					// With no workers left, the tile key stays removed.
					return;
				}

				var workersCopyArr2 = list.ToArray();

				_activeWorkersByTile.AddOrUpdate(worker.Settings.Z.ToString() + "_"
														   + worker.Settings.X.ToString() + "_"
														   + worker.Settings.Y.ToString()
													   ,
												   workersCopyArr2
												   ,
												   (k, o) =>
												   {
													   var l2 = new List<HeatTileGeneratorWorker>(o);


													   l2.AddRange(workersCopyArr2);

													   return l2.ToArray();
												   });
			}
            }
		}

		private void AddWork(TileWorkSettings settings,
			TileImageCreated onCreated, TileImageCreating onCreating)
		{
			var workItem = new HeatTileGeneratorWorker(settings);
			var sink = new TileWorkCompletedSink(this, onCreated);

			workItem.CompletedSink = sink;

			if (_activeWorkers.TryAdd(workItem.Id.ToString(), workItem))
			{
				_activeWorkersByTile.AddOrUpdate(workItem.Settings.Z.ToString() + "_"
				                               + workItem.Settings.X.ToString() + "_"
				                               + workItem.Settings.Y.ToString()
				                               ,
					new []{workItem}
				                               ,
				                               (k, o) =>
				                               {
					                               return new List<HeatTileGeneratorWorker>(o){workItem}.ToArray();
				                               });

				// The continuation runs whether DoWork finishes or throws, so every worker is
				// removed from both maps.
				Task.Factory.StartNew(workItem.DoWork, CancellationToken.None, TaskCreationOptions.None,
					TaskScheduler.Default).ContinueWith(t =>
				{
					RemoveFinishedWorker(workItem);
				});

			}

		}

		internal void Destroy()
        {
            var pendingWorkers = _activeWorkers.ToArray();

            foreach(var worker in pendingWorkers)
            {
                RemoveFinishedWorker(worker.Value);
            }
        }



        /// <summary>
        /// Cancels all request for the tile
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void CancelTile(int z, int x, int y)
        {
            HeatTileGeneratorWorker[] workers;
            if (_activeWorkersByTile.TryGetValue(z.ToString() + "_"
                                               + x.ToString() + "_"
                                               + y.ToString(), 
                out workers))
            {
                foreach (var worker in workers)
                {
					// Test-run workers are left to finish and report their bounds.
					if (!worker.Settings.TestRun)
					{
						RemoveFinishedWorker(worker);
					}
                }
            }
        }

    }

    class TileWorkCompletedSink : ITileWorkCompletedSink
    {
        private HeatTileGeneratorWorkerManager _manager;

        private TileImageCreated _onCreated;

        public TileWorkCompletedSink(HeatTileGeneratorWorkerManager manager,
            TileImageCreated onCreated)
        {
            _manager = manager;
            _onCreated = onCreated;
        }

        /// <summary>
        /// Forwards the worker's result with the manager as the sender.
        /// </summary>
        public void OnCompleted(TileImageCreatedEventArgs args)
        {
            _onCreated(_manager, args);
        }

    }
}
