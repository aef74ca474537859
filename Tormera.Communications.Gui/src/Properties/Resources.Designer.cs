/*
 * The texts and images of the communications add-ins. Site, Channels and ChannelsType ("Channels:{0}")
 * are also the keys of their navigation locations.
 */
namespace Tormera.Communications.Gui.Properties {

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Communications.Gui.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Add Site.
        /// </summary>
        internal static string AddSite {
            get {
                return ResourceManager.GetString("AddSite", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adds a site by hand.
        /// </summary>
        internal static string AddSiteTooltip {
            get {
                return ResourceManager.GetString("AddSiteTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adds the site.
        /// </summary>
        internal static string Addit {
            get {
                return ResourceManager.GetString("Addit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The available ports must be given..
        /// </summary>
        internal static string AvailablePortsNullNotAllowed {
            get {
                return ResourceManager.GetString("AvailablePortsNullNotAllowed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string CancelSiteDeletion {
            get {
                return ResourceManager.GetString("CancelSiteDeletion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Leaves the sites as they are.
        /// </summary>
        internal static string CancelSiteDeletionTooltip {
            get {
                return ResourceManager.GetString("CancelSiteDeletionTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channels.
        /// </summary>
        internal static string Channels {
            get {
                return ResourceManager.GetString("Channels", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channels:{0}.
        /// </summary>
        internal static string ChannelsType {
            get {
                return ResourceManager.GetString("ChannelsType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shows the communication channels.
        /// </summary>
        internal static string Channels_Tooltip {
            get {
                return ResourceManager.GetString("Channels_Tooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Channel {0}.
        /// </summary>
        internal static string Channels___ {
            get {
                return ResourceManager.GetString("Channels___", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Close Connection.
        /// </summary>
        internal static string CloseConnectionCommand_Text {
            get {
                return ResourceManager.GetString("CloseConnectionCommand_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Closes the connection to the device.
        /// </summary>
        internal static string CloseConnectionCommand_ToolTip {
            get {
                return ResourceManager.GetString("CloseConnectionCommand_ToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Communication Channels.
        /// </summary>
        internal static string CommunicationsChannels {
            get {
                return ResourceManager.GetString("CommunicationsChannels", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Sites.
        /// </summary>
        internal static string DeleteMultipleSitesCaption {
            get {
                return ResourceManager.GetString("DeleteMultipleSitesCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete the {0} selected sites?.
        /// </summary>
        internal static string DeleteMultipleSitesQuery {
            get {
                return ResourceManager.GetString("DeleteMultipleSitesQuery", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Site and Data.
        /// </summary>
        internal static string DeleteSiteAndData {
            get {
                return ResourceManager.GetString("DeleteSiteAndData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deletes the site and the data collected from it.
        /// </summary>
        internal static string DeleteSiteAndDataTooltip {
            get {
                return ResourceManager.GetString("DeleteSiteAndDataTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete Site.
        /// </summary>
        internal static string DeleteSiteCaption {
            get {
                return ResourceManager.GetString("DeleteSiteCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Site Only.
        /// </summary>
        internal static string DeleteSiteOnly {
            get {
                return ResourceManager.GetString("DeleteSiteOnly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deletes the site and keeps the data collected from it.
        /// </summary>
        internal static string DeleteSiteOnlyTooltip {
            get {
                return ResourceManager.GetString("DeleteSiteOnlyTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete the site {0}?.
        /// </summary>
        internal static string DeleteSiteQuery {
            get {
                return ResourceManager.GetString("DeleteSiteQuery", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deletes the selected sites.
        /// </summary>
        internal static string DeleteTooltip {
            get {
                return ResourceManager.GetString("DeleteTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed to communicate with the device..
        /// </summary>
        internal static string FailedToCommunicateWithDevice {
            get {
                return ResourceManager.GetString("FailedToCommunicateWithDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed to open the communication channel..
        /// </summary>
        internal static string FailedToOpenCommunicationChannel {
            get {
                return ResourceManager.GetString("FailedToOpenCommunicationChannel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Navigate to site.
        /// </summary>
        internal static string Navigatetosite {
            get {
                return ResourceManager.GetString("Navigatetosite", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Never successfully connected.
        /// </summary>
        internal static string NeverSuccessfullyConnected {
            get {
                return ResourceManager.GetString("NeverSuccessfullyConnected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This channel has no settings that can be changed..
        /// </summary>
        internal static string NoConfigurableSettings {
            get {
                return ResourceManager.GetString("NoConfigurableSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No Configurable Settings.
        /// </summary>
        internal static string NoConfigurableSettingsTitle {
            get {
                return ResourceManager.GetString("NoConfigurableSettingsTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open Connection.
        /// </summary>
        internal static string OpenConnectionCommand_Text {
            get {
                return ResourceManager.GetString("OpenConnectionCommand_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opens a connection to the device.
        /// </summary>
        internal static string OpenConnectionCommand_ToolTip {
            get {
                return ResourceManager.GetString("OpenConnectionCommand_ToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opening the communication channel to the device.
        /// </summary>
        internal static string OpeningCommunicationChannelToDevice {
            get {
                return ResourceManager.GetString("OpeningCommunicationChannelToDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The settings in the device will be overwritten. Continue?.
        /// </summary>
        internal static string OverwriteDeviceSettings {
            get {
                return ResourceManager.GetString("OverwriteDeviceSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Overwrite Device Settings.
        /// </summary>
        internal static string OverwriteDeviceSettingsCaption {
            get {
                return ResourceManager.GetString("OverwriteDeviceSettingsCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There was a problem saving the changes to the site..
        /// </summary>
        internal static string PersistSiteChangesCommand_ProblemCommittingChanges {
            get {
                return ResourceManager.GetString("PersistSiteChangesCommand_ProblemCommittingChanges", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Problem Saving Changes.
        /// </summary>
        internal static string PersistSiteChangesCommand_ProblemCommittingChangesCaption {
            get {
                return ResourceManager.GetString("PersistSiteChangesCommand_ProblemCommittingChangesCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The following problems were found:.
        /// </summary>
        internal static string PersistSiteChangesCommand_SpecificProblemsDetected {
            get {
                return ResourceManager.GetString("PersistSiteChangesCommand_SpecificProblemsDetected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Apply.
        /// </summary>
        internal static string PersistSiteChangesCommand_Text {
            get {
                return ResourceManager.GetString("PersistSiteChangesCommand_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Saves the changes to the site.
        /// </summary>
        internal static string PersistSiteChangesCommand_ToolTip {
            get {
                return ResourceManager.GetString("PersistSiteChangesCommand_ToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Refreshes the list of sites.
        /// </summary>
        internal static string RefreshCmdToolTip {
            get {
                return ResourceManager.GetString("RefreshCmdToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Refresh.
        /// </summary>
        internal static string RefreshCmnText {
            get {
                return ResourceManager.GetString("RefreshCmnText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieve Configuration.
        /// </summary>
        internal static string RetrieveDeviceConfigurationCommand_Text {
            get {
                return ResourceManager.GetString("RetrieveDeviceConfigurationCommand_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read current device configuration.
        /// </summary>
        internal static string RetrieveDeviceConfigurationCommand_ToolTip_Read_current_device_configuration {
            get {
                return ResourceManager.GetString("RetrieveDeviceConfigurationCommand_ToolTip_Read_current_device_configuration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieving configuration.
        /// </summary>
        internal static string RetrievingConfiguration {
            get {
                return ResourceManager.GetString("RetrievingConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Revert.
        /// </summary>
        internal static string Revert {
            get {
                return ResourceManager.GetString("Revert", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Revert.
        /// </summary>
        internal static string RevertSiteChangesCommand_Text {
            get {
                return ResourceManager.GetString("RevertSiteChangesCommand_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Discards the changes to the site.
        /// </summary>
        internal static string RevertSiteChangesCommand_ToolTip {
            get {
                return ResourceManager.GetString("RevertSiteChangesCommand_ToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select a modem:.
        /// </summary>
        internal static string SelectModem {
            get {
                return ResourceManager.GetString("SelectModem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select the modems to add to the bank:.
        /// </summary>
        internal static string SelectModemsToAddToBank {
            get {
                return ResourceManager.GetString("SelectModemsToAddToBank", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select a serial port:.
        /// </summary>
        internal static string SelectSerialPort {
            get {
                return ResourceManager.GetString("SelectSerialPort", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Send Configuration.
        /// </summary>
        internal static string SendDeviceConfigurationCommand_Text {
            get {
                return ResourceManager.GetString("SendDeviceConfigurationCommand_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sends the current configuration to the device.
        /// </summary>
        internal static string SendDeviceConfigurationCommand_ToolTip {
            get {
                return ResourceManager.GetString("SendDeviceConfigurationCommand_ToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sending configuration.
        /// </summary>
        internal static string SendingConfiguration {
            get {
                return ResourceManager.GetString("SendingConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Site.
        /// </summary>
        internal static string Site {
            get {
                return ResourceManager.GetString("Site", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The data of the sites could not all be deleted:\n{0}.
        /// </summary>
        internal static string SiteDataDeleteProblem {
            get {
                return ResourceManager.GetString("SiteDataDeleteProblem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Problem Deleting Site Data.
        /// </summary>
        internal static string SiteDataDeleteProblemCaption {
            get {
                return ResourceManager.GetString("SiteDataDeleteProblemCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sites.
        /// </summary>
        internal static string Sites {
            get {
                return ResourceManager.GetString("Sites", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sites.
        /// </summary>
        internal static string SitesCaption {
            get {
                return ResourceManager.GetString("SitesCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shows the sites.
        /// </summary>
        internal static string Sites_Tooltip {
            get {
                return ResourceManager.GetString("Sites_Tooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unsaved Changes.
        /// </summary>
        internal static string UnsavedChangesCaption {
            get {
                return ResourceManager.GetString("UnsavedChangesCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &amp;Device.
        /// </summary>
        internal static string device {
            get {
                return ResourceManager.GetString("device", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap addnewcommchannel {
            get {
                object obj = ResourceManager.GetObject("addnewcommchannel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap device_ADR {
            get {
                object obj = ResourceManager.GetObject("device_ADR", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
