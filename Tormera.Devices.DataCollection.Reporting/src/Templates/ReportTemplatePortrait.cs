namespace Tormera.Devices.DataCollection.Reporting.Templates
{
    /// <summary>
    /// The report template on upright letter paper: the landscape template's styles, logo, page footer
    /// and parameters, turned to portrait.
    /// </summary>
    public class ReportTemplatePortrait : ReportTemplateLandscape
    {
        public ReportTemplatePortrait()
        {
            Landscape = false;
        }
    }
}
