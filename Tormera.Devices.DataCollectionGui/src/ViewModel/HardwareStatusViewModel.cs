/*
 * Presents one site's hardware health for binding: the newest HardwareMonitor reading, 90-day
 * histories of voltages and currents, the site's active problems and the latest frame of loop
 * board statuses. Assigning Site moves the DetailRequerySuggested subscription to the new site and
 * loads its data at once. Each later event reloads everything through GetStatusDetails. The scalar
 * properties all read the shared mostRecentDetails field and hold no state of their own. They
 * change only when the explicit notifications at the end of each reload fire.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Core;
using Tormera.Core.Converters;
using Tormera.Devices.DataCollection.DataModel;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
	class HardwareStatusViewModel
		: NotifyPropertyChangedBase
	{
		/// <summary>
		/// Backing field for Site; it is changed only through the Site setter so that the event
		/// subscription always follows it.
		/// </summary>
		private ISite site;
		/// <summary>
		/// Width of the history window, measured back from DateTime.UtcNow at each reload rather
		/// than from the newest reading.
		/// </summary>
		readonly static TimeSpan GraphDuration = TimeSpan.FromDays(90);
		private List<string> _activeSiteProblems;
		private LineGraphSource<double> _inputVoltageHistory;
		private LineGraphSource<double> _batteryVoltageHistory;
		private LineGraphSource<double> _coinCellVoltageHistory;
		private LineGraphSource<double> _inputCurrentHistory;
		private LineGraphSource<double> _batteryCurrentHistory;
		/// <summary>
		/// Starts as an empty reading so the scalar getters work before any site is loaded; each
		/// reload replaces it, and it is never set to null.
		/// </summary>
		HardwareMonitor mostRecentDetails = new HardwareMonitor();

		public HardwareStatusViewModel()
		{

		}

		public ISite Site
		{
			get => site;
			set
			{
				// Captured before SetField overwrites the field, so the old site's handler can
				// still be detached.
				var oldSite = site;

				// Assigning the same site again does nothing here, so the handler is not attached
				// a second time.
				if (SetField(ref site, value, nameof(Site)))
				{
					if (oldSite is not null)
					{
						oldSite.DetailRequerySuggested -= CheckForStatusUpdates;
					}

					// Setting Site to null, or to a site that is not a Site with a Persistence
					// store, loads nothing and leaves the previously loaded values in place.
					GetStatusDetails();

					if (site is not null)
					{
						site.DetailRequerySuggested += CheckForStatusUpdates;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds every bound value for the current site and returns without any change unless
		/// the site is a concrete Site with a Persistence store.
		/// </summary>
		private void GetStatusDetails()
		{
			if (site is Site dbSite && dbSite.Persistence is not null)
			{
				// Takes the newest reading by CollectedAtUtc, or an empty HardwareMonitor when the
				// site has none yet.
				mostRecentDetails = dbSite.Persistence.Query<HardwareMonitor>(query =>
						 query.Where(p => p.SiteId == site.Id))
						 .OrderByDescending(o => o.CollectedAtUtc)
						 .FirstOrDefault() ?? new HardwareMonitor();

				// Fresh sources are filled first and then swapped in whole, so bindings receive a
				// new reference instead of a list that changes under them.
				LineGraphSource<double> inputVoltageHistory = new LineGraphSource<double>(Resources.HardwareStatusInputVoltageLabel);
				LineGraphSource<double> batteryVoltageHistory = new LineGraphSource<double>(Resources.HardwareStatusBatteryVoltageLabel);
				LineGraphSource<double> coinCellVoltageHistory = new LineGraphSource<double>(Resources.HardwareStatusCoinCellVoltageLabel);
				LineGraphSource<double> inputCurrentHistory = new LineGraphSource<double>(Resources.HardwareStatusInputCurrentLabel);
				LineGraphSource<double> batteryCurrentHistory = new LineGraphSource<double>(Resources.HardwareStatusBatteryCurrentLabel);

				// Queries the readings from the last 90 days in ascending time order, so each
				// graph's points stay chronological.
				foreach (var item in dbSite.Persistence.Query<HardwareMonitor>(query =>
						 query.Where(p => p.SiteId == site.Id && p.CollectedAtUtc >= DateTime.UtcNow.Subtract(GraphDuration))
						 .OrderBy(o => o.CollectedAtUtc)))
				{
					inputVoltageHistory.Add(item.CollectedAtUtc, item.InputVoltage);
					batteryVoltageHistory.Add(item.CollectedAtUtc, item.BatteryVoltage);
					coinCellVoltageHistory.Add(item.CollectedAtUtc, item.CoinCellVoltage);
					inputCurrentHistory.Add(item.CollectedAtUtc, item.InputCurrent);
					batteryCurrentHistory.Add(item.CollectedAtUtc, item.BatteryCurrent);
				}

				InputVoltageHistory = inputVoltageHistory;
				BatteryVoltageHistory = batteryVoltageHistory;
				CoinCellVoltageHistory = coinCellVoltageHistory;
				InputCurrentHistory = inputCurrentHistory;
				BatteryCurrentHistory = batteryCurrentHistory;

				// Converts the problems to localized text here, so the view binds plain strings.
				ActiveSiteProblems = site.GetActiveSiteProblems(dbSite.Persistence).Select(s => s.GetLocalizedText()).ToList();

				// Get the status for all boards
				var rawMostRecentBoardStatus = dbSite.Persistence.Query<LoopBoardStatus>(
					f => f
						.Where(p => p.SiteId == site.Id)
						.OrderByDescending(o => o.CollectedAtUtc)
						.Take(8)).ToList();

				// Get the latest boards that were reported in one frame
				if (rawMostRecentBoardStatus.Count > 1)
				{
					// Rows sharing the newest timestamp form one frame. For example, for
					// newest-first rows at t2, t2, t2, t1, t1, only the three t2 rows are kept,
					// reordered by SlotNumber. A single row is kept as it is, and no rows give an
					// empty list.
					var mostRecentTimeStamp = rawMostRecentBoardStatus[0].CollectedAtUtc;

					rawMostRecentBoardStatus = rawMostRecentBoardStatus.Where(p => p.CollectedAtUtc == mostRecentTimeStamp).OrderBy(o => o.SlotNumber).ToList();
				}

				// This auto-property raises no notification itself, which is why
				// MostRecentBoardStatus and LoopBoardStatusVisibility are announced below.
				MostRecentBoardStatus = rawMostRecentBoardStatus;

				// The scalar properties derive from mostRecentDetails and have no setters, so each
				// one must be announced by name. A new property that reads mostRecentDetails needs
				// its own line here.
				OnPropertyChanged(nameof(InputCurrent));
				OnPropertyChanged(nameof(InputVoltage));
				OnPropertyChanged(nameof(BatteryCurrent));
				OnPropertyChanged(nameof(BatteryVoltage));
				OnPropertyChanged(nameof(LocalizedChargerStatus));
				OnPropertyChanged(nameof(CoinCellVoltage));
				OnPropertyChanged(nameof(Temperature));
				OnPropertyChanged(nameof(LocalizedDisplayState));
				OnPropertyChanged(nameof(LocalizedEthernetState));
				OnPropertyChanged(nameof(LastUpdatedLocal));
				OnPropertyChanged(nameof(MostRecentBoardStatus));
				OnPropertyChanged(nameof(LoopBoardStatusVisibility));
			}
		}

		/// <summary>
		/// LoopBoardStatusVisibility
		/// </summary>
		public Visibility LoopBoardStatusVisibility => MostRecentBoardStatus?.Count > 0 ? Visibility.Visible : Visibility.Collapsed;

		/// <summary>
		/// MostRecentBoardStatus
		/// </summary>
		public List<LoopBoardStatus> MostRecentBoardStatus { get; private set; }

		/// <summary>
		/// ActiveSiteProblems
		/// </summary>
		public List<string> ActiveSiteProblems
		{
			get => _activeSiteProblems;
			set => SetField(ref _activeSiteProblems, value, nameof(ActiveSiteProblems));
		}

		/// <summary>
		/// Handler for the site's DetailRequerySuggested event; every event triggers a full reload,
		/// not a partial update.
		/// </summary>
		private void CheckForStatusUpdates(object sender, EventArgs e)
		{
			GetStatusDetails();
		}

		/// <summary>
		/// InputCurrent
		/// </summary>
		public double InputCurrent => mostRecentDetails.InputCurrent;

		/// <summary>
		/// InputVoltage
		/// </summary>
		public double InputVoltage => mostRecentDetails.InputVoltage;

		/// <summary>
		/// BatteryCurrent
		/// </summary>
		public double BatteryCurrent => mostRecentDetails.BatteryCurrent;

		/// <summary>
		/// BatteryVoltage
		/// </summary>
		public double BatteryVoltage => mostRecentDetails.BatteryVoltage;

		/// <summary>
		/// LocalizedChargerStatus
		/// </summary>
		public string LocalizedChargerStatus => Resources.ResourceManager.GetLocalizedString(mostRecentDetails.ChargerState);

		/// <summary>
		/// CoinCellVoltage
		/// </summary>
		public double CoinCellVoltage => mostRecentDetails.CoinCellVoltage;

		/// <summary>
		/// Temperature
		/// </summary>
		public double Temperature => mostRecentDetails.Temperature;

		/// <summary>
		/// LocalizedDisplayState
		/// </summary>
		public string LocalizedDisplayState => Resources.ResourceManager.GetLocalizedString((OnOffState)mostRecentDetails.DisplayState);

		/// <summary>
		/// LocalizedEthernetState
		/// </summary>
		public string LocalizedEthernetState => Resources.ResourceManager.GetLocalizedString((OnOffState)mostRecentDetails.EthernetState);

		/// <summary>
		/// Date/Time status update was recieved
		/// </summary>
		public DateTime LastUpdatedLocal => mostRecentDetails.CollectedAtUtc.ToLocalTime();

		/// <summary>
		/// InputVoltageHistory
		/// </summary>
		public LineGraphSource<double> InputVoltageHistory
		{
			get => _inputVoltageHistory;
			// Only GetStatusDetails replaces the history sources, and each time it passes a newly
			// built instance.
			private set => SetField(ref _inputVoltageHistory, value, nameof(InputVoltageHistory));
		}

		/// <summary>
		/// BatteryVoltageHistory
		/// </summary>
		public LineGraphSource<double> BatteryVoltageHistory
		{
			get => _batteryVoltageHistory;
			private set => SetField(ref _batteryVoltageHistory, value, nameof(BatteryVoltageHistory));
		}

		/// <summary>
		/// CoinCellVoltageHistory
		/// </summary>
		public LineGraphSource<double> CoinCellVoltageHistory
		{
			get => _coinCellVoltageHistory;
			private set => SetField(ref _coinCellVoltageHistory, value, nameof(CoinCellVoltageHistory));
		}

		/// <summary>
		/// InputCurrentHistory
		/// </summary>
		public LineGraphSource<double> InputCurrentHistory
		{
			get => _inputCurrentHistory;
			private set => SetField(ref _inputCurrentHistory, value, nameof(InputCurrentHistory));
		}

		/// <summary>
		/// BatteryCurrentHistory
		/// </summary>
		public LineGraphSource<double> BatteryCurrentHistory
		{
			get => _batteryCurrentHistory;
			private set => SetField(ref _batteryCurrentHistory, value, nameof(BatteryCurrentHistory));
		}
	}
}
