using System.Collections.Generic;

using DataCollection.Reporting.Abstractions;

using Tormera.Common;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
	/// <summary>
	/// Supports the user specifying weekly volume report preferences.
	/// </summary>
	internal class WeeklyVolumeReportOptionViewModel : NotifyPropertyChangedBase, IReportOptionSource
	{
		private bool _showIntervalSummary;
		private bool _summateChannels;

		/// <summary>
		/// Gets and sets whether the report should show interval summaries.
		/// </summary>
		public bool ShowIntervalSummary
		{
			get { return _showIntervalSummary; }
			set { SetField(ref _showIntervalSummary, value, nameof(ShowIntervalSummary)); }
		}

		/// <summary>
		/// Gets or sets whether the report should show channels as the sum of all lanes on the channel.
		/// </summary>
		public bool SummateChannels
		{
			get { return _summateChannels; } 
			set { SetField(ref _summateChannels, value, nameof(SummateChannels)); }
		}

		/// <inheritdoc />
		public IEnumerable<KeyValuePair<string, object>> Parameters()
		{
			yield return new KeyValuePair<string, object>(nameof(SummateChannels), SummateChannels);
			yield return new KeyValuePair<string, object>(nameof(ShowIntervalSummary), ShowIntervalSummary);
		}
	}
}
