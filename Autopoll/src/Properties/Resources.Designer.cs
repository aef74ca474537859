namespace Tormera.Autopoll.Properties {
    using System;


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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Autopoll.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to Autopoll.
        /// </summary>
        internal static string Autopoll {
            get {
                return ResourceManager.GetString("Autopoll", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Attempts per device must be from 1 to 10..
        /// </summary>
        internal static string AutopollAttemptsPerDeviceOutOfRange {
            get {
                return ResourceManager.GetString("AutopollAttemptsPerDeviceOutOfRange", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Files downloaded by Autopoll are stored in the download folder below. A relative folder is placed un[rest of string was truncated].
        /// </summary>
        internal static string AutopollSettingsViewInformation {
            get {
                return ResourceManager.GetString("AutopollSettingsViewInformation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Polls a group of devices: checks their clocks, reads their status and downloads their files..
        /// </summary>
        internal static string AutopollTaskDescription {
            get {
                return ResourceManager.GetString("AutopollTaskDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deleted Device.
        /// </summary>
        internal static string DeletedDeviceName {
            get {
                return ResourceManager.GetString("DeletedDeviceName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Armed.
        /// </summary>
        internal static string DeviceStatusArmed {
            get {
                return ResourceManager.GetString("DeviceStatusArmed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Idle.
        /// </summary>
        internal static string DeviceStatusIdle {
            get {
                return ResourceManager.GetString("DeviceStatusIdle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string DeviceStatusUnknown {
            get {
                return ResourceManager.GetString("DeviceStatusUnknown", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Autopoll Log Directory.
        /// </summary>
        internal static string LogDirectoryProperty {
            get {
                return ResourceManager.GetString("LogDirectoryProperty", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Polling group {0} has no devices..
        /// </summary>
        internal static string NoDevicesInPollingGroup {
            get {
                return ResourceManager.GetString("NoDevicesInPollingGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Device {Name} (site {Site}, station {Station}) is not recording. Its status is {0}..
        /// </summary>
        internal static string PolledDeviceNotRecording {
            get {
                return ResourceManager.GetString("PolledDeviceNotRecording", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Poll Group {0}.
        /// </summary>
        internal static string PollGroup {
            get {
                return ResourceManager.GetString("PollGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Polling of group {0} was cancelled by the user..
        /// </summary>
        internal static string PollingCancelledByUser {
            get {
                return ResourceManager.GetString("PollingCancelledByUser", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Polling failed for device {Name} (site {Site}, station {Station}): {0}.
        /// </summary>
        internal static string PollingFailedForSite {
            get {
                return ResourceManager.GetString("PollingFailedForSite", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Polling report saved to {0}..
        /// </summary>
        internal static string PollingReportSavedToLocation {
            get {
                return ResourceManager.GetString("PollingReportSavedToLocation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Polled {0} devices: {1} with warnings, {2} failed..
        /// </summary>
        internal static string PollSummaryMessage {
            get {
                return ResourceManager.GetString("PollSummaryMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to StationList.
        /// </summary>
        internal static string StationList {
            get {
                return ResourceManager.GetString("StationList", resourceCulture);
            }
        }
    }
}
