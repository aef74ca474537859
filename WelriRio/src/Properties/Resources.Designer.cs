namespace Tormera.WelriRio.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
            => resourceMan ??= new global::System.Resources.ResourceManager("Tormera.WelriRio.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>
        ///   Looks up a localized string similar to Ixletec daily class.
        /// </summary>
        internal static string DailyClass_LocalizedExportName => ResourceManager.GetString("DailyClass_LocalizedExportName", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Ixletec daily speed.
        /// </summary>
        internal static string DailySpeed_LocalizedExportName => ResourceManager.GetString("DailySpeed_LocalizedExportName", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Ixletec daily volume.
        /// </summary>
        internal static string DailyVolume_LocalizedExportName => ResourceManager.GetString("DailyVolume_LocalizedExportName", resourceCulture);

        /// <summary>
        ///   Looks up a localized string similar to Ixletec weight.
        /// </summary>
        internal static string WeightExport_LocalizedExportName => ResourceManager.GetString("WeightExport_LocalizedExportName", resourceCulture);
    }
}
