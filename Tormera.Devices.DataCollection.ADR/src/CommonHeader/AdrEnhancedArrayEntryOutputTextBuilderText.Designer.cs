namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class AdrEnhancedArrayEntryOutputTextBuilderText
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal AdrEnhancedArrayEntryOutputTextBuilderText()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Tormera.Devices.DataCollection.ADR.CommonHeader.AdrEnhancedArrayEntryOutputTextBuilderText", typeof(AdrEnhancedArrayEntryOutputTextBuilderText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        internal static string AIMaskAttribute => ResourceManager.GetString("AIMaskAttribute", resourceCulture);

        internal static string ArrNumAttribute => ResourceManager.GetString("ArrNumAttribute", resourceCulture);

        internal static string ArrTypeAttribute => ResourceManager.GetString("ArrTypeAttribute", resourceCulture);

        internal static string AxlNbrAttribute => ResourceManager.GetString("AxlNbrAttribute", resourceCulture);

        internal static string ClsAttribute => ResourceManager.GetString("ClsAttribute", resourceCulture);

        internal static string LenAIMAttribute => ResourceManager.GetString("LenAIMAttribute", resourceCulture);

        internal static string MaxDiffAttribute => ResourceManager.GetString("MaxDiffAttribute", resourceCulture);

        internal static string MaxInterAxAttribute => ResourceManager.GetString("MaxInterAxAttribute", resourceCulture);

        internal static string MaxVehLenAttribute => ResourceManager.GetString("MaxVehLenAttribute", resourceCulture);

        internal static string RatioAttribute => ResourceManager.GetString("RatioAttribute", resourceCulture);

        internal static string SenIDAttribute => ResourceManager.GetString("SenIDAttribute", resourceCulture);

        internal static string SpcAttribute => ResourceManager.GetString("SpcAttribute", resourceCulture);

        internal static string TanLenAttribute => ResourceManager.GetString("TanLenAttribute", resourceCulture);

        internal static string TgtValAttribute => ResourceManager.GetString("TgtValAttribute", resourceCulture);

        internal static string TimeOutAttribute => ResourceManager.GetString("TimeOutAttribute", resourceCulture);

        internal static string TriLenAttribute => ResourceManager.GetString("TriLenAttribute", resourceCulture);

        internal static string VehicleNbrAttribute => ResourceManager.GetString("VehicleNbrAttribute", resourceCulture);
    }
}
