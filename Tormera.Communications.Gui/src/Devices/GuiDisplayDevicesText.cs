/*
 * Looks up localized display strings for the device screens. A single ResourceManager is built on
 * first use, over the embedded resource whose base name is this class's full name. Each string
 * property asks it for one key in the culture held in Culture. When Culture is null, the manager
 * uses the current UI culture. The class itself is never instantiated for lookups; everything goes
 * through static members.
 */
namespace Tormera.Communications.Gui.Devices {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class GuiDisplayDevicesText {

        /// <summary>
        /// Built on the first ResourceManager read and kept for all later lookups.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// An override culture shared by every property. A null value means the current UI culture
        /// is used.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// An internal constructor with no body; all members are static, so no instance is needed.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GuiDisplayDevicesText() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is created only when the field is still null. The base name string
                // must match the embedded resource's name, or the lookups below fail at run time.
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Communications.Gui.Devices.GuiDisplayDevicesText", typeof(GuiDisplayDevicesText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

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
        /// Each property passes its key and the shared culture to GetString.
        /// ResourceManager.GetString returns null when the key is in neither the requested culture
        /// nor the neutral resources.
        /// </summary>
        internal static string AddNewDevice {
            get {
                return ResourceManager.GetString("AddNewDevice", resourceCulture);
            }
        }

        internal static string CurrentlyConnected {
            get {
                return ResourceManager.GetString("CurrentlyConnected", resourceCulture);
            }
        }

        internal static string CurrentlyConnectedCaption {
            get {
                return ResourceManager.GetString("CurrentlyConnectedCaption", resourceCulture);
            }
        }

        internal static string DeviceNameNotUnique {
            get {
                return ResourceManager.GetString("DeviceNameNotUnique", resourceCulture);
            }
        }

        internal static string Devices {
            get {
                return ResourceManager.GetString("Devices", resourceCulture);
            }
        }

        /// <summary>
        /// Returned as stored, with any placeholders left for the caller to fill with
        /// string.Format.
        /// </summary>
        internal static string DeviceStringFormat {
            get {
                return ResourceManager.GetString("DeviceStringFormat", resourceCulture);
            }
        }

        internal static string DuplicateDeviceName {
            get {
                return ResourceManager.GetString("DuplicateDeviceName", resourceCulture);
            }
        }

        internal static string LastConnected {
            get {
                return ResourceManager.GetString("LastConnected", resourceCulture);
            }
        }

        internal static string ProblemObservedWhileAttemptingToAddDevice {
            get {
                return ResourceManager.GetString("ProblemObservedWhileAttemptingToAddDevice", resourceCulture);
            }
        }

        internal static string UnableToAddDevice {
            get {
                return ResourceManager.GetString("UnableToAddDevice", resourceCulture);
            }
        }

        internal static string UnableToApply {
            get {
                return ResourceManager.GetString("UnableToApply", resourceCulture);
            }
        }

        internal static string UnableToDelete {
            get {
                return ResourceManager.GetString("UnableToDelete", resourceCulture);
            }
        }

        internal static string UnableToRevert {
            get {
                return ResourceManager.GetString("UnableToRevert", resourceCulture);
            }
        }

        /// <summary>
        /// The last key. New strings follow the same pattern of one key looked up with the shared
        /// culture.
        /// </summary>
        internal static string UnsavedDeviceChanges {
            get {
                return ResourceManager.GetString("UnsavedDeviceChanges", resourceCulture);
            }
        }
    }
}
