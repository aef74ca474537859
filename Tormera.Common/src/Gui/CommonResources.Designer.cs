namespace Tormera.Common.Gui {
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CommonResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommonResources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Common.Gui.CommonResources", typeof(CommonResources).Assembly);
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
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The device is not supported here.
        /// </summary>
        public static string DeviceNotSupported {
            get {
                return ResourceManager.GetString("DeviceNotSupported", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Show information about this application.
        /// </summary>
        public static string AboutMenuTooltip {
            get {
                return ResourceManager.GetString("AboutMenuTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to _View Help.
        /// </summary>
        public static string ViewHelpMenuText {
            get {
                return ResourceManager.GetString("ViewHelpMenuText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Show the help for the current page.
        /// </summary>
        public static string ViewHelpMenuTooltip {
            get {
                return ResourceManager.GetString("ViewHelpMenuTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to _License Information.
        /// </summary>
        public static string LicenseInformationMenuText {
            get {
                return ResourceManager.GetString("LicenseInformationMenuText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Show what the license of this application grants.
        /// </summary>
        public static string LicenseInformationMenuTooltip {
            get {
                return ResourceManager.GetString("LicenseInformationMenuTooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to License Information.
        /// </summary>
        public static string LicenseInformationCaption {
            get {
                return ResourceManager.GetString("LicenseInformationCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} is licensed until {1:d}..
        /// </summary>
        public static string LicensedUntilFormat {
            get {
                return ResourceManager.GetString("LicensedUntilFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} is licensed..
        /// </summary>
        public static string LicensedFormat {
            get {
                return ResourceManager.GetString("LicensedFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} is not licensed..
        /// </summary>
        public static string NotLicensedFormat {
            get {
                return ResourceManager.GetString("NotLicensedFormat", resourceCulture);
            }
        }
            /// <summary>
        ///   Looks up a localized string similar to Station, date and ESN.
        /// </summary>
        public static string StationDateAndESN {
            get {
                return ResourceManager.GetString("StationDateAndESN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Original file name.
        /// </summary>
        public static string OriginalFilename {
            get {
                return ResourceManager.GetString("OriginalFilename", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Standard long name.
        /// </summary>
        public static string StandardLongName {
            get {
                return ResourceManager.GetString("StandardLongName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Site ID.
        /// </summary>
        public static string SiteId {
            get {
                return ResourceManager.GetString("SiteId", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Station ID.
        /// </summary>
        public static string StationId {
            get {
                return ResourceManager.GetString("StationId", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start date and time.
        /// </summary>
        public static string StartDateAndTime {
            get {
                return ResourceManager.GetString("StartDateAndTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start year.
        /// </summary>
        public static string StartYear {
            get {
                return ResourceManager.GetString("StartYear", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start month (number and name).
        /// </summary>
        public static string StartMonthNumericAndText {
            get {
                return ResourceManager.GetString("StartMonthNumericAndText", resourceCulture);
            }
        }
    }
}
