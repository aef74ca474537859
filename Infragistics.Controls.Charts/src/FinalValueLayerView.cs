using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using Infragistics;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A view class for FinalValueLayer that contains visual content to be bound to a layer model
    /// </summary>
    public class FinalValueLayerView : AnnotationLayerView
    {
        public FinalValueLayerView(FinalValueLayer model)
            : base(model)
        {
            this.FinalModel = model;
        }

        #region Properties

        protected FinalValueLayer FinalModel
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// When view created with model get called
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();
        }

        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
        }

        public Brush GetLightenedBrush(Brush brush)
        {
            return brush.GetLightened(.1);
        }


        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);            
        }
    }

}
