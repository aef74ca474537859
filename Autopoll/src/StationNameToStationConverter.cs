/*
 * Turns a polling group's station list (device names parted by commas) into the stored sites of
 * those names, found through the site repository of the container. A name no site has is left out
 * and logged. A converter given the persistence (the poll's, from the container) lets the session
 * go of the sites it found: the poll stores its changes to their details from a fresh copy
 * (PollingContext.UpdateDeviceDetail), which the stale site, still held by that session, would
 * otherwise overwrite on the next write. Each parse first releases the full devices of the sites
 * of the previous one, so that parsing an empty list lets go of a run's devices.
 */
using System;
using System.Collections.Generic;
using DorriVia;
using log4net;
using Tormera.Common;
using Tormera.Communications;

namespace Tormera.Autopoll
{
    public class StationNameToStationConverter : IStationNameToStationConverter
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(StationNameToStationConverter));
        private readonly ISiteRepository _sites;
        private readonly IDataPersistence _persistence;

        /// <summary>
        /// Finds the sites through the site repository of the container (none when the container
        /// has none, e.g. where settings are only edited), and leaves them in its session.
        /// </summary>
        public StationNameToStationConverter()
            : this(null, null)
        {
        }

        public StationNameToStationConverter(ISiteRepository sites, IDataPersistence persistence)
        {
            _sites = sites;
            _persistence = persistence;
            Stations = new SortedDictionary<string, ISite>(StringComparer.Ordinal);
        }

        public SortedDictionary<string, ISite> Stations { get; private set; }

        public void ParseStationList(string strStations)
        {
            foreach (var station in Stations.Values)
            {
                if (station.HasFullDevice)
                {
                    station.ReleaseFullDevice();
                }
            }

            Stations.Clear();
            if (string.IsNullOrEmpty(strStations))
            {
                return;
            }

            var sites = _sites ?? ObjectFactory.TryGetInstance<ISiteRepository>();
            foreach (var name in strStations.Split(AutopollTaskSettings.StationSplitCharacter))
            {
                var stationName = name.Trim();
                if (stationName.Length == 0 || Stations.ContainsKey(stationName))
                {
                    continue;
                }

                var site = sites?.GetSiteByName(stationName);
                if (site == null)
                {
                    _logger.WarnFormat("Station {0} of the polling group is not a known device; it is left out.", stationName);
                    continue;
                }

                _persistence?.Evict(site);
                Stations.Add(stationName, site);
            }
        }
    }
}
