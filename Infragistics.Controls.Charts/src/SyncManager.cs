/*
 * Lets a SyncSettings object attached to a chart decide which named channel the chart syncs on.
 * Attaching or replacing settings moves the chart's update handler to the new settings and calls
 * ChangeSyncChannel. ChangeSyncChannel swaps the chart's ActualSyncLink for the shared link of the
 * new name and releases the old link to SyncLinkManager. EnsureSyncChannel and SuspendSyncChannel
 * apply or withdraw the attached channel depending on whether the chart is ready.
 */
using Infragistics.Controls;
using System.Linq;
using System.Windows;
using Infragistics.Controls.Charts.Util;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Allows to attach sync settings which are then added to the chart when SyncChannel is set.
	/// </summary>
	public class SyncManager
    {
		/// <summary>
		/// Identifies the SyncSettings attached dependency property.
		/// </summary>
		public static readonly DependencyProperty SyncSettingsProperty = DependencyProperty.RegisterAttached("SyncSettings", typeof(SyncSettings), typeof(SyncManager),
			new PropertyMetadata(null, (o, e) =>
				{
					OnSyncSettingsChanged(o as Controls.SeriesViewer, e);
				}));

		/// <summary>
		/// Acts only when settings are attached, the chart is ready and the chart is still on the
		/// settings' channel, so a channel set some other way is left in place.
		/// </summary>
		internal static void SuspendSyncChannel(Infragistics.Controls.SeriesViewer chart)
		{
			// this method removes the automatically assigned sync channel (if attached sync settings exist)
			// from the chart when the chart is ready

			var syncSettings = SyncManager.GetSyncSettings(chart);
			if (null == syncSettings)
				return;

			if (!chart.IsSyncReady)
				return;

			if (chart.SyncChannel != syncSettings.SyncChannel)
				return;

			SyncManager.ChangeSyncChannel(chart, chart.SyncChannel, null);
		}

		/// <summary>
		/// Before the chart is ready, its current channel is not passed on as the old one, so no
		/// link is released for it.
		/// </summary>
		internal static void EnsureSyncChannel(Infragistics.Controls.SeriesViewer chart)
		{
			// This method adds sync channel from attached sync settings
			// when the chart is ready.
			// Useful when attaching sync settings before the chart is ready.
			var syncSettings = SyncManager.GetSyncSettings(chart);
			if (null == syncSettings)
				return;

			if (chart.IsSyncReady && chart.SyncChannel == syncSettings.SyncChannel)
				return;

			string oldSyncChannel = null;
			if (chart.IsSyncReady)
				oldSyncChannel = chart.SyncChannel;

			SyncManager.ChangeSyncChannel(chart, oldSyncChannel, syncSettings.SyncChannel);
		}

		/// <summary>
		/// A null or empty new name gives the chart a fresh unshared SyncLink and offers the old
		/// link back for release. Otherwise the old link is released only if an old name was given,
		/// and then the chart joins the shared link for the new name. SyncLinkManager drops a
		/// released link only when its Charts list is empty.
		/// </summary>
		internal static void ChangeSyncChannel(Infragistics.Controls.SeriesViewer chart, string oldSyncChannel, string newSyncChannel)
		{
			if (null != chart)
			{
				if (string.IsNullOrEmpty(newSyncChannel))
				{
					SyncLink oldHorizAxisLink = chart.ActualSyncLink;
					chart.ActualSyncLink = null;

					// assign new SyncLink, as the former might be still part of a binding expression
					// we don't want be changing the values after the binding is initialized
					chart.ActualSyncLink = new SyncLink();

					if (null != oldHorizAxisLink)
						SyncLinkManager.Instance().ReleaseLink(oldHorizAxisLink);
					chart.SyncChannel = null;
				}
				else
				{
					if (!string.IsNullOrEmpty(oldSyncChannel))
					{
						SyncLink oldHorizAxisLink = chart.ActualSyncLink;
						chart.ActualSyncLink = null;
						if (null != oldHorizAxisLink)
							SyncLinkManager.Instance().ReleaseLink(oldHorizAxisLink);
					}

					chart.ActualSyncLink = SyncLinkManager.Instance().GetLink(newSyncChannel);

					chart.SyncChannel = newSyncChannel;
				}
			}
		}

		/// <summary>
		/// Either value may be null: with no old settings there is nothing to release, and with no
		/// new settings the chart is detached from its channel.
		/// </summary>
		private static void OnSyncSettingsChanged(Infragistics.Controls.SeriesViewer chart, DependencyPropertyChangedEventArgs e)
		{
			string oldSyncChannel = null;
			string newSyncChannel = null;

			if (null != e.OldValue)
			{
				((SyncSettings)e.OldValue).PropertyUpdated -= chart.UpdateSyncSettings;
				oldSyncChannel = ((SyncSettings)e.OldValue).SyncChannel;
			}
			if (null != e.NewValue)
			{
				((SyncSettings)e.NewValue).PropertyUpdated += chart.UpdateSyncSettings;
				newSyncChannel = ((SyncSettings)e.NewValue).SyncChannel;
			}

			SyncManager.ChangeSyncChannel(chart, oldSyncChannel, newSyncChannel);
		}

		/// <summary>
		/// Sets SyncSettings attached dependency property.
		/// </summary>
		/// <param name="target"></param>
		/// <param name="syncSettings"></param>
		public static void SetSyncSettings(DependencyObject target, Controls.SyncSettings syncSettings)
		{
			target.SetValue(SyncSettingsProperty, syncSettings);
		}

		/// <summary>
		/// Gets SyncSettings attached dependency property.
		/// </summary>
		/// <param name="target"></param>
		/// <returns></returns>
		public static SyncSettings GetSyncSettings(DependencyObject target)
		{
			return (SyncSettings)target.GetValue(SyncSettingsProperty);
		}
	}
}
