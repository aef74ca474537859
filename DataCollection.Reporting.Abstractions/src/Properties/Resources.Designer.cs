namespace DataCollection.Reporting.Abstractions.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DataCollection.Reporting.Abstractions.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to N/A.
        /// </summary>
        internal static string ArrayType_NotAvailable {
            get {
                return ResourceManager.GetString("ArrayType_NotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1AX.
        /// </summary>
        internal static string AT_1AX {
            get {
                return ResourceManager.GetString("AT_1AX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1AX5.
        /// </summary>
        internal static string AT_1AX5 {
            get {
                return ResourceManager.GetString("AT_1AX5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1Loop.
        /// </summary>
        internal static string AT_1LOOP {
            get {
                return ResourceManager.GetString("AT_1LOOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1Tube.
        /// </summary>
        internal static string AT_1TUBE {
            get {
                return ResourceManager.GetString("AT_1TUBE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1Tube5.
        /// </summary>
        internal static string AT_1TUBE5 {
            get {
                return ResourceManager.GetString("AT_1TUBE5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1WIM.
        /// </summary>
        internal static string AT_1WIM {
            get {
                return ResourceManager.GetString("AT_1WIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2AX.
        /// </summary>
        internal static string AT_2AX {
            get {
                return ResourceManager.GetString("AT_2AX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2Loop.
        /// </summary>
        internal static string AT_2LOOP {
            get {
                return ResourceManager.GetString("AT_2LOOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2Tube.
        /// </summary>
        internal static string AT_2TUBE {
            get {
                return ResourceManager.GetString("AT_2TUBE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3LP2LN.
        /// </summary>
        internal static string AT_3LP2LN {
            get {
                return ResourceManager.GetString("AT_3LP2LN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4AX.
        /// </summary>
        internal static string AT_4AX {
            get {
                return ResourceManager.GetString("AT_4AX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4AX2LP.
        /// </summary>
        internal static string AT_4AX2LP {
            get {
                return ResourceManager.GetString("AT_4AX2LP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4LP3LN.
        /// </summary>
        internal static string AT_4LP3LN {
            get {
                return ResourceManager.GetString("AT_4LP3LN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4Tube.
        /// </summary>
        internal static string AT_4TUBE {
            get {
                return ResourceManager.GetString("AT_4TUBE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4WM2LP.
        /// </summary>
        internal static string AT_4WM2LP {
            get {
                return ResourceManager.GetString("AT_4WM2LP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AXLPAX.
        /// </summary>
        internal static string AT_AXLPAX {
            get {
                return ResourceManager.GetString("AT_AXLPAX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BiDirAX.
        /// </summary>
        internal static string AT_BIDIRAX {
            get {
                return ResourceManager.GetString("AT_BIDIRAX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BiDirTube.
        /// </summary>
        internal static string AT_BIDIRTUBE {
            get {
                return ResourceManager.GetString("AT_BIDIRTUBE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IRT.
        /// </summary>
        internal static string AT_IRT {
            get {
                return ResourceManager.GetString("AT_IRT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LPAXLP.
        /// </summary>
        internal static string AT_LPAXLP {
            get {
                return ResourceManager.GetString("AT_LPAXLP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LPTBLP.
        /// </summary>
        internal static string AT_LPTBLP {
            get {
                return ResourceManager.GetString("AT_LPTBLP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LPWIMLP.
        /// </summary>
        internal static string AT_LPWMLP {
            get {
                return ResourceManager.GetString("AT_LPWMLP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LPWMLPA.
        /// </summary>
        internal static string AT_LPWMLPA {
            get {
                return ResourceManager.GetString("AT_LPWMLPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LPWMLPW.
        /// </summary>
        internal static string AT_LPWMLPW {
            get {
                return ResourceManager.GetString("AT_LPWMLPW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string AT_NONE {
            get {
                return ResourceManager.GetString("AT_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TBLPTB.
        /// </summary>
        internal static string AT_TBLPTB {
            get {
                return ResourceManager.GetString("AT_TBLPTB", resourceCulture);
            }
        }
        
        internal static string AT_WMLPWM {
            get {
                return ResourceManager.GetString("AT_WMLPWM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WMLPWMA.
        /// </summary>
        internal static string AT_WMLPWMA {
            get {
                return ResourceManager.GetString("AT_WMLPWMA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WMLPWMW.
        /// </summary>
        internal static string AT_WMLPWMW {
            get {
                return ResourceManager.GetString("AT_WMLPWMW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WMWM.
        /// </summary>
        internal static string AT_WMWM {
            get {
                return ResourceManager.GetString("AT_WMWM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WMWMA.
        /// </summary>
        internal static string AT_WMWMA {
            get {
                return ResourceManager.GetString("AT_WMWMA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WMWMW.
        /// </summary>
        internal static string AT_WMWMW {
            get {
                return ResourceManager.GetString("AT_WMWMW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close All Tabs But This One.
        /// </summary>
        internal static string CloseAllTabsButThisOne {
            get {
                return ResourceManager.GetString("CloseAllTabsButThisOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daily Average.
        /// </summary>
        internal static string DailyAvg {
            get {
                return ResourceManager.GetString("DailyAvg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Friday.
        /// </summary>
        internal static string DayOfWeek_Friday {
            get {
                return ResourceManager.GetString("DayOfWeek_Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monday.
        /// </summary>
        internal static string DayOfWeek_Monday {
            get {
                return ResourceManager.GetString("DayOfWeek_Monday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saturday.
        /// </summary>
        internal static string DayOfWeek_Saturday {
            get {
                return ResourceManager.GetString("DayOfWeek_Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sunday.
        /// </summary>
        internal static string DayOfWeek_Sunday {
            get {
                return ResourceManager.GetString("DayOfWeek_Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        internal static string DayOfWeek_Thursday {
            get {
                return ResourceManager.GetString("DayOfWeek_Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        internal static string DayOfWeek_Tuesday {
            get {
                return ResourceManager.GetString("DayOfWeek_Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wednesday.
        /// </summary>
        internal static string DayOfWeek_Wednesday {
            get {
                return ResourceManager.GetString("DayOfWeek_Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADR3500.
        /// </summary>
        internal static string DeviceType_Adr3500Device {
            get {
                return ResourceManager.GetString("DeviceType_Adr3500Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADR6000.
        /// </summary>
        internal static string DeviceType_Adr6000Device {
            get {
                return ResourceManager.GetString("DeviceType_Adr6000Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADR.
        /// </summary>
        internal static string DeviceType_AdrDevice {
            get {
                return ResourceManager.GetString("DeviceType_AdrDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SABRE3.
        /// </summary>
        internal static string DeviceType_SabreDevice {
            get {
                return ResourceManager.GetString("DeviceType_SabreDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lane.
        /// </summary>
        internal static string Lane {
            get {
                return ResourceManager.GetString("Lane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lengths are specified in meters.
        /// </summary>
        internal static string LengthUnitFooterFormat {
            get {
                return ResourceManager.GetString("LengthUnitFooterFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Bad.
        /// </summary>
        internal static string LocalizedTimeCheckDetails_Bad {
            get {
                return ResourceManager.GetString("LocalizedTimeCheckDetails_Bad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Time: {0:o}
        ///System Time: {1:o}.
        /// </summary>
        internal static string LocalizedTimeCheckDetails_Format {
            get {
                return ResourceManager.GetString("LocalizedTimeCheckDetails_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Good.
        /// </summary>
        internal static string LocalizedTimeCheckDetails_Good {
            get {
                return ResourceManager.GetString("LocalizedTimeCheckDetails_Good", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N/A.
        /// </summary>
        internal static string LocalizedTimeCheckDetails_NotAvailable {
            get {
                return ResourceManager.GetString("LocalizedTimeCheckDetails_NotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device time is synchronized..
        /// </summary>
        internal static string LocalizedTimeCheckDetails_Synchronized {
            get {
                return ResourceManager.GetString("LocalizedTimeCheckDetails_Synchronized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Never Established.
        /// </summary>
        internal static string NeverConnected {
            get {
                return ResourceManager.GetString("NeverConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No site information is available..
        /// </summary>
        internal static string NoSiteInformationAvailable {
            get {
                return ResourceManager.GetString("NoSiteInformationAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Study of type Class..
        /// </summary>
        internal static string PvrStudySummary_Description_Class {
            get {
                return ResourceManager.GetString("PvrStudySummary_Description_Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Study of type {0}..
        /// </summary>
        internal static string PvrStudySummary_Description_Format {
            get {
                return ResourceManager.GetString("PvrStudySummary_Description_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Study of type Gap..
        /// </summary>
        internal static string PvrStudySummary_Description_Gap {
            get {
                return ResourceManager.GetString("PvrStudySummary_Description_Gap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Study of type Headway..
        /// </summary>
        internal static string PvrStudySummary_Description_Headway {
            get {
                return ResourceManager.GetString("PvrStudySummary_Description_Headway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Study of type Length..
        /// </summary>
        internal static string PvrStudySummary_Description_Length {
            get {
                return ResourceManager.GetString("PvrStudySummary_Description_Length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Study of type Speed..
        /// </summary>
        internal static string PvrStudySummary_Description_Speed {
            get {
                return ResourceManager.GetString("PvrStudySummary_Description_Speed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Study of type Weight..
        /// </summary>
        internal static string PvrStudySummary_Description_Weight {
            get {
                return ResourceManager.GetString("PvrStudySummary_Description_Weight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected.
        /// </summary>
        internal static string SiteConnectionStatus_Connected {
            get {
                return ResourceManager.GetString("SiteConnectionStatus_Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting.
        /// </summary>
        internal static string SiteConnectionStatus_Connecting {
            get {
                return ResourceManager.GetString("SiteConnectionStatus_Connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Closed.
        /// </summary>
        internal static string SiteConnectionStatus_ConnectionClosed {
            get {
                return ResourceManager.GetString("SiteConnectionStatus_ConnectionClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Failed.
        /// </summary>
        internal static string SiteConnectionStatus_FailedToConnect {
            get {
                return ResourceManager.GetString("SiteConnectionStatus_FailedToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending Connection.
        /// </summary>
        internal static string SiteConnectionStatus_PendingConnection {
            get {
                return ResourceManager.GetString("SiteConnectionStatus_PendingConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} at {1} IP. Connection Status: {2}..
        /// </summary>
        internal static string SiteDataViewModel_LocalizedConnectionStatusFormatString {
            get {
                return ResourceManager.GetString("SiteDataViewModel_LocalizedConnectionStatusFormatString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speeds are specified in kilometers per hour.
        /// </summary>
        internal static string SpeedUnitFooterFormat {
            get {
                return ResourceManager.GetString("SpeedUnitFooterFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekday Average.
        /// </summary>
        internal static string WeekdayAvg {
            get {
                return ResourceManager.GetString("WeekdayAvg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekend Average.
        /// </summary>
        internal static string WeekendAvg {
            get {
                return ResourceManager.GetString("WeekendAvg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weights are specified in kilograms.
        /// </summary>
        internal static string WeightUnitFooterFormat {
            get {
                return ResourceManager.GetString("WeightUnitFooterFormat", resourceCulture);
            }
        }
    }
}
