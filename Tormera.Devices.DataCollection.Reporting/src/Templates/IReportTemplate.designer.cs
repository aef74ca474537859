using System.Drawing;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.ADR;

namespace Tormera.Devices.DataCollection.Reporting.Templates;

public interface IReportTemplate
{
	public Image HeaderImage { set; }
}
