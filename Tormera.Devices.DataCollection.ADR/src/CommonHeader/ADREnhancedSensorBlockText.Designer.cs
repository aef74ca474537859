namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class ADREnhancedSensorBlockText
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal ADREnhancedSensorBlockText()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Tormera.Devices.DataCollection.ADR.CommonHeader.ADREnhancedSensorBlockText", typeof(ADREnhancedSensorBlockText).Assembly);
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

        internal static string HeaderTitle => ResourceManager.GetString("HeaderTitle", resourceCulture);

        internal static string NumSensorsAttribute => ResourceManager.GetString("NumSensorsAttribute", resourceCulture);
    }
}
