namespace Tormera.Devices.DataCollectionGui.Common;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class MessageText {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal MessageText() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if ((resourceMan == null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Devices.DataCollectionGui.Common.MessageText", typeof(MessageText).Assembly);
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
    
    internal static string Adr6000SetupFilter {
        get {
            return ResourceManager.GetString("Adr6000SetupFilter", resourceCulture);
        }
    }
    
    internal static string AdrOperations_Caption {
        get {
            return ResourceManager.GetString("AdrOperations_Caption", resourceCulture);
        }
    }
    
    internal static string AttemptingToRetrieveCurrentConfiguration {
        get {
            return ResourceManager.GetString("AttemptingToRetrieveCurrentConfiguration", resourceCulture);
        }
    }
    
    internal static string AttemptingToSendNewConfiguration {
        get {
            return ResourceManager.GetString("AttemptingToSendNewConfiguration", resourceCulture);
        }
    }
    
    internal static string CannotActivate {
        get {
            return ResourceManager.GetString("CannotActivate", resourceCulture);
        }
    }
    
    internal static string CannotConnect {
        get {
            return ResourceManager.GetString("CannotConnect", resourceCulture);
        }
    }
    
    internal static string CannotConnectDetails {
        get {
            return ResourceManager.GetString("CannotConnectDetails", resourceCulture);
        }
    }
    
    internal static string CaughtExceptionWhileAttemptingToCommunicate {
        get {
            return ResourceManager.GetString("CaughtExceptionWhileAttemptingToCommunicate", resourceCulture);
        }
    }
    
    internal static string CommunicationResourceNotAvailable {
        get {
            return ResourceManager.GetString("CommunicationResourceNotAvailable", resourceCulture);
        }
    }
    
    internal static string CouldNotLoadFile {
        get {
            return ResourceManager.GetString("CouldNotLoadFile", resourceCulture);
        }
    }
    
    internal static string CurrentSettingsNotValidFixAndTryAgain {
        get {
            return ResourceManager.GetString("CurrentSettingsNotValidFixAndTryAgain", resourceCulture);
        }
    }
    
    internal static string DeviceTimeCorrect {
        get {
            return ResourceManager.GetString("DeviceTimeCorrect", resourceCulture);
        }
    }
    
    internal static string DeviceTimeCorrectCaption {
        get {
            return ResourceManager.GetString("DeviceTimeCorrectCaption", resourceCulture);
        }
    }
    
    internal static string Problem {
        get {
            return ResourceManager.GetString("Problem", resourceCulture);
        }
    }
    
    internal static string RequestingCurrentTime {
        get {
            return ResourceManager.GetString("RequestingCurrentTime", resourceCulture);
        }
    }
    
    internal static string SettingsSent {
        get {
            return ResourceManager.GetString("SettingsSent", resourceCulture);
        }
    }
    
    internal static string TheTimeDifferenceIs {
        get {
            return ResourceManager.GetString("TheTimeDifferenceIs", resourceCulture);
        }
    }
    
    internal static string TimeAdjustmentDeferred {
        get {
            return ResourceManager.GetString("TimeAdjustmentDeferred", resourceCulture);
        }
    }
    
    internal static string TimeNotAvailable {
        get {
            return ResourceManager.GetString("TimeNotAvailable", resourceCulture);
        }
    }
    
    internal static string TimeNotAvailableCaption {
        get {
            return ResourceManager.GetString("TimeNotAvailableCaption", resourceCulture);
        }
    }
    
    internal static string TimeNotUpdated {
        get {
            return ResourceManager.GetString("TimeNotUpdated", resourceCulture);
        }
    }
    
    internal static string TimeNotUpdatedDetails {
        get {
            return ResourceManager.GetString("TimeNotUpdatedDetails", resourceCulture);
        }
    }
    
    internal static string TimeUpdateRejected {
        get {
            return ResourceManager.GetString("TimeUpdateRejected", resourceCulture);
        }
    }
    
    internal static string TraditionalSetupFilter {
        get {
            return ResourceManager.GetString("TraditionalSetupFilter", resourceCulture);
        }
    }
    
    internal static string UnableToOpen {
        get {
            return ResourceManager.GetString("UnableToOpen", resourceCulture);
        }
    }
    
    internal static string UnableToRetrieve {
        get {
            return ResourceManager.GetString("UnableToRetrieve", resourceCulture);
        }
    }
    
    internal static string UnexpectedErrorGettingCurrentSettings {
        get {
            return ResourceManager.GetString("UnexpectedErrorGettingCurrentSettings", resourceCulture);
        }
    }
    
    internal static string UpdateTimeQuery {
        get {
            return ResourceManager.GetString("UpdateTimeQuery", resourceCulture);
        }
    }
}
