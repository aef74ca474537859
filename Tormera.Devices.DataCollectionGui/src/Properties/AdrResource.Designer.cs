namespace Tormera.Devices.DataCollectionGui.Properties;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
[System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal class AdrResource
{

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal AdrResource()
    {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tormera.Devices.DataCollectionGui.Properties.AdrResource", typeof(AdrResource).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
        get
        {
            return resourceCulture;
        }
        set
        {
            resourceCulture = value;
        }
    }

    internal static string AccelerationLabel
    {
        get
        {
            return ResourceManager.GetString("AccelerationLabel", resourceCulture);
        }
    }

    internal static string ArrayLabel
    {
        get
        {
            return ResourceManager.GetString("ArrayLabel", resourceCulture);
        }
    }

    internal static string ArrivalDateLabel
    {
        get
        {
            return ResourceManager.GetString("ArrivalDateLabel", resourceCulture);
        }
    }

    internal static string ArrivalTimeLabel
    {
        get
        {
            return ResourceManager.GetString("ArrivalTimeLabel", resourceCulture);
        }
    }

    internal static string AxleGroupCountLabel
    {
        get
        {
            return ResourceManager.GetString("AxleGroupCountLabel", resourceCulture);
        }
    }

    internal static string AxleWeight1
    {
        get
        {
            return ResourceManager.GetString("AxleWeight1", resourceCulture);
        }
    }

    internal static string AxleWeight10
    {
        get
        {
            return ResourceManager.GetString("AxleWeight10", resourceCulture);
        }
    }

    internal static string AxleWeight11
    {
        get
        {
            return ResourceManager.GetString("AxleWeight11", resourceCulture);
        }
    }

    internal static string AxleWeight12
    {
        get
        {
            return ResourceManager.GetString("AxleWeight12", resourceCulture);
        }
    }

    internal static string AxleWeight13
    {
        get
        {
            return ResourceManager.GetString("AxleWeight13", resourceCulture);
        }
    }

    internal static string AxleWeight14
    {
        get
        {
            return ResourceManager.GetString("AxleWeight14", resourceCulture);
        }
    }

    internal static string AxleWeight2
    {
        get
        {
            return ResourceManager.GetString("AxleWeight2", resourceCulture);
        }
    }

    internal static string AxleWeight3
    {
        get
        {
            return ResourceManager.GetString("AxleWeight3", resourceCulture);
        }
    }

    internal static string AxleWeight4
    {
        get
        {
            return ResourceManager.GetString("AxleWeight4", resourceCulture);
        }
    }

    internal static string AxleWeight5
    {
        get
        {
            return ResourceManager.GetString("AxleWeight5", resourceCulture);
        }
    }

    internal static string AxleWeight6
    {
        get
        {
            return ResourceManager.GetString("AxleWeight6", resourceCulture);
        }
    }

    internal static string AxleWeight7
    {
        get
        {
            return ResourceManager.GetString("AxleWeight7", resourceCulture);
        }
    }

    internal static string AxleWeight8
    {
        get
        {
            return ResourceManager.GetString("AxleWeight8", resourceCulture);
        }
    }

    internal static string AxleWeight9
    {
        get
        {
            return ResourceManager.GetString("AxleWeight9", resourceCulture);
        }
    }

    internal static string ClassLabel
    {
        get
        {
            return ResourceManager.GetString("ClassLabel", resourceCulture);
        }
    }

    internal static string DirectionLabel
    {
        get
        {
            return ResourceManager.GetString("DirectionLabel", resourceCulture);
        }
    }

    internal static string Enter
    {
        get
        {
            return ResourceManager.GetString("Enter", resourceCulture);
        }
    }

    internal static string GapLabel
    {
        get
        {
            return ResourceManager.GetString("GapLabel", resourceCulture);
        }
    }

    internal static string GrossWeightLabel
    {
        get
        {
            return ResourceManager.GetString("GrossWeightLabel", resourceCulture);
        }
    }

    internal static string HeadwayLabel
    {
        get
        {
            return ResourceManager.GetString("HeadwayLabel", resourceCulture);
        }
    }

    internal static string InitialUiLine0
    {
        get
        {
            return ResourceManager.GetString("InitialUiLine0", resourceCulture);
        }
    }

    internal static string InitialUiLine1
    {
        get
        {
            return ResourceManager.GetString("InitialUiLine1", resourceCulture);
        }
    }

    internal static string InitialUiLine2
    {
        get
        {
            return ResourceManager.GetString("InitialUiLine2", resourceCulture);
        }
    }

    internal static string InitialUiLine3
    {
        get
        {
            return ResourceManager.GetString("InitialUiLine3", resourceCulture);
        }
    }

    internal static string MagneticLengthLabel
    {
        get
        {
            return ResourceManager.GetString("MagneticLengthLabel", resourceCulture);
        }
    }

    internal static string NaxLabel
    {
        get
        {
            return ResourceManager.GetString("NaxLabel", resourceCulture);
        }
    }

    internal static string Off
    {
        get
        {
            return ResourceManager.GetString("Off", resourceCulture);
        }
    }

    internal static string On
    {
        get
        {
            return ResourceManager.GetString("On", resourceCulture);
        }
    }

    internal static string RoadTemperatureLabel
    {
        get
        {
            return ResourceManager.GetString("RoadTemperatureLabel", resourceCulture);
        }
    }

    internal static string SpeedLabel
    {
        get
        {
            return ResourceManager.GetString("SpeedLabel", resourceCulture);
        }
    }

    internal static string TotalWheelbaseLabel
    {
        get
        {
            return ResourceManager.GetString("TotalWheelbaseLabel", resourceCulture);
        }
    }

    internal static string VehicleNumberLabel
    {
        get
        {
            return ResourceManager.GetString("VehicleNumberLabel", resourceCulture);
        }
    }

    internal static string VehicleStatusLabel
    {
        get
        {
            return ResourceManager.GetString("VehicleStatusLabel", resourceCulture);
        }
    }

    internal static string ViolationCodesLabel
    {
        get
        {
            return ResourceManager.GetString("ViolationCodesLabel", resourceCulture);
        }
    }
}
