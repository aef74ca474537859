/*
 * Registers the defaults for the export root folder and the export period, Monthly. TmgNaming
 * reads both values back under these property names.
 */
using Tormera.Common.Services;

namespace Tmg
{
    public class TmgPropertyInitializer : IPropertyInitializer
    {
        internal const string ExportPeriodPropertyName = "Tmg2013.ExportPeriod";
        internal const string OutputFolderPropertyName = "Tmg2013.OutputTo";

        public void InitializePropertiesIn(IPropertyService container)
        {
            if (container is not null)
            {
                container.SetDefaultValue(OutputFolderPropertyName, @".\Export\Tmg2013");
                container.SetDefaultValue(ExportPeriodPropertyName, TmgExportPeriod.Monthly);
            }
        }
    }
}
