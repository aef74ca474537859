/*
 * Base for channel setting view models: each gives its settings as one combined string and a
 * validity flag.
 */
using Tormera.Common;

namespace Tormera.Communications.ViewModel
{
	public abstract class ChannelSettingViewModelBase : NotifyPropertyChangedBase
	{
		public abstract string CombinedParameterString { get; set; }

		public abstract bool SettingsValid { get; }
	}
}
