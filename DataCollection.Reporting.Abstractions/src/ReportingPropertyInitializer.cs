/*
 * Registers default values for PRN output: direction codes, units, naming convention, file-name
 * pattern and output folder.
 */
using System;
using Tormera.Common.Services;

namespace DataCollection.Reporting.Abstractions
{
    internal class ReportingPropertyInitializer : IPropertyInitializer
    {
        public void InitializePropertiesIn(IPropertyService container)
        {
            container.SetDefaultValue("PrnDirectionOption", PRNFormat.PRNDirectionCode.PRNDefault);
            // Directions 0, 90, 180 and 270 get codes 0 to 3, while 45, 135, 225, 315 and -1 get
            // X.
            for (int i = 0; i < 4; i++)
            {
                container.SetDefaultValue(PRNFormat.PrnStandardSettings.KeyForDirection(i * 90), $"{i}");
                container.SetDefaultValue(PRNFormat.PrnStandardSettings.KeyForDirection(i * 90 + 45), "X");
            }
            container.SetDefaultValue(PRNFormat.PrnStandardSettings.KeyForDirection(-1), "X");

            container.SetDefaultValue("PrnUseMetricUnits", false);
            container.SetDefaultValue("PrnNamingConvention", PRNFormat.PRNNamingConvention.StandardLong);
            // Uses the ReportableDataTokenReplacer tokens; the study part expands to nothing for
            // single-study reports.
            container.SetDefaultValue("PrnNamingExpression", "{Site}_{Station}{StudyNumber:_Study_{Index}}_{Started:{Year}{Month}{Day}_{Hour}{Minute}}.prn");
            container.SetDefaultValue("PrnOutputFolder", ".\\Output\\PRN-Files");
        }
    }
}
