using System;
using System.Collections.Generic;
using System.Windows;
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications.Gui;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Properties;
using Tormera.Communications.Gui.ViewModel;

namespace Tormera.Communications.Gui.Channels
{
    /// <summary>
    /// This GUI addin is to produce a Tree View to display all channel types.
    /// </summary>
    /// <seealso cref="Tormera.Common.Gui.GuiAddInObserverBase" />
    public class GuiDisplayChannels : GuiAddInObserverBase, IStatusProvider
    {
        private ICommManager _oCommManager;
        private ICommChannelData _oChannelData;

        private ToolDetails _allChannelsTool;
        private readonly ILog _logger = LogManager.GetLogger(typeof(GuiDisplayChannels));
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDisplayChannels"/> class.
        /// </summary>
        public GuiDisplayChannels()
        {
            SetName(Tormera.Communications.Gui.Properties.Resources.CommunicationsChannels);
            SetVersionFromObject(this);

            // Load this after the sites area has loaded.
            LoadOrder = 5;
        }

        /// <summary>
        /// Do the registration.
        /// </summary>
        protected override void PerformSpecificRegistration()
        {
            // Top level view to manage the channels
            _allChannelsTool =
                new ToolDetails(Resources.Channels,
                    Resources.CommunicationsChannels,
                    Tormera.Communications.Gui.Properties.Resources.addnewcommchannel,
                    new WpfUiRelayCommand(
                        Resources.CommunicationsChannels,
                        Resources.Channels_Tooltip,
                        o =>
                        {
                            Manager.NavigateTo(Resources.Channels);
                        }),
                    null);

            AddToolHelper(_allChannelsTool);

            // Some open door :(
            _oCommManager = ObjectFactory.GetInstance<ICommManager>();
            _oChannelData = ObjectFactory.GetInstance<ICommChannelData>();

            SetVersionFromObject(_oCommManager);
        }

        /// <summary>
        /// Before we even think about navigation, we can see if it is going to fail!
        /// </summary>
        /// <param name="sender">The object sending these arguments.</param>
        /// <param name="e">Event arguments.</param>
        protected override void BeforeNavigateTo(object sender, NavigationCancelEventArgs e)
        {
            var locationElements = e.NewLocationElements;

            // >1 means they are trying to get to a particular object, check it first.
            if (locationElements.Length > 1 &&
                string.Equals(Resources.Channels, locationElements[0], StringComparison.Ordinal) &&
                !_oCommManager.Exists(locationElements[1]))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Determines whether the commands are valid for the product.
        /// </summary>
        /// <param name="productName">Name of the product.</param>
        /// <returns>true if the commands are valid.</returns>
        public override bool IsValidForProduct(string productName)
        {
            return true;
        }

        /// <summary>
        /// 'Navigate to' this app path, activate the supported tool.
        /// </summary>
        /// <param name="sender">The object sending these arguments.</param>
        /// <param name="e">Event arguments.</param>
        protected override void NavigatedTo(object sender, NavigationEventArgs e)
        {
            var locationElements = e.LocationElements;

            if (locationElements.Length != 0)
            {
                // Do we have one?
                var bFirstElementIsChannels = locationElements[0].Equals(Resources.Channels, StringComparison.OrdinalIgnoreCase);

                // Make sure the channel tool is highlighted accordingly
                _allChannelsTool.Selected = bFirstElementIsChannels;

                // If this isn't supposed to be us, exit
                if (!bFirstElementIsChannels) return;

                // If there's a second element see if we can find that device
                IChannel targetChannel = null;
                if (locationElements.Length > 1)
                {
                    try
                    {
                        targetChannel = _oChannelData[locationElements[1]];
                    }
                    catch (KeyNotFoundException)
                    {
                        // eat it
                    }
                }

                // Try to bring up the tool
                Manager.SelectTool(_allChannelsTool, false);

                // If we have a specific channel, then let's go and get that sorted out now.
                if (targetChannel == null)
                {
                    // Vanilla channel tool
                    Manager.FrontEndViewModel.MainAreaDataContext = 
                        new AllChannelsViewModel(_oChannelData, Manager);
                }
                else
                {
                    // More specific display
                    ShowControlForChannel(targetChannel);
                }
            }
        }

        /// <summary>
        /// Do the de-registration.
        /// </summary>
        protected override void PerformSpecificDeregistration()
        {
            RemoveAllMyTools();
        }

        /// <summary>
        /// Shows the control for channel.
        /// </summary>
        /// <param name="channel">The channel.</param>
        private void ShowControlForChannel(IChannel channel)
        {
            try
            {
                var objectType = channel.Settings;
                switch (objectType)
                {
                    case NotifyPropertyChangedBase notifyPropertyChangedBase:
                        var channelSettingWrapperViewModel =
                           new WpfSettingWrapperViewModel(notifyPropertyChangedBase)
                           {
                               ApplyCommand =
                                   new ApplyCommunicationSettingsChanges(channel.Name, _oChannelData),
                               RevertCommand = new RevertCommunicationSettingsChanges(),
                               DeleteCommand =
                                   new DeleteCommunicationChannel(channel.Name, _oChannelData, CommonCommands.ShowCustomQuery)
                           };
                        Manager.FrontEndViewModel.MainAreaDataContext = channelSettingWrapperViewModel;
                        break;
                    case NullChannelSettings _:
                        CommonCommands.ShowCustomQuery.ShowMessageBox(
                            Properties.Resources.NoConfigurableSettings,
                            Properties.Resources.NoConfigurableSettingsTitle,
                            MessageBoxButton.OK, MessageBoxImage.Information);
                        break;
                    default:
                        _logger.Error($"This should never happen. Channel setting type: {channel.GetType().Name}");
                        break;
                }
            }
            catch (KeyNotFoundException e)
            {
                _logger.Warn("Attempted to access a channel which no longer exists.", e);
            }
        }

        /// <summary>
        /// Occurs when [on status update].
        /// </summary>
        public event EventHandler<StatusEventArgs> OnStatusUpdate;
    }
}
