/*
 * A pie chart view that passes its model to the base view and also keeps it, typed as XamPieChart,
 * in PieChartModel.
 */
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class XamPieChartView : PieChartBaseView
    {
        #region Model

        protected XamPieChart PieChartModel
        {
            get;
            set;
        }

        #endregion

public XamPieChartView( XamPieChart model )
            : base(model)
        {
            this.PieChartModel = model;

        }
       
      
    }
}
