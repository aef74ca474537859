using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Infragistics.Controls.Charts.Util;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The view of a model of <see cref="CrosshairLayer"/>
    /// </summary>
    public class CrosshairLayerView : AnnotationLayerView
    {
        #region Private Fields
        private Canvas _lineCanvas = new Canvas() { UseLayoutRounding = false };
        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CrosshairLayerView"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public CrosshairLayerView(CrosshairLayer model)
            : base(model)
        {
            this.CrosshairModel = model;
        }

        #endregion

        #region Public Properties

        #endregion

        #region Protected Internal Properties
         
        #endregion
         
        #region Protected Properties

        /// <summary>
        /// Gets or sets the crosshair model.
        /// </summary>
        /// <value>The crosshair model.</value>
        protected CrosshairLayer CrosshairModel { get; set; }

        /// <summary>
        /// Gets or sets the line pool.
        /// </summary>
        /// <value>The line pool.</value>
        protected internal Pool<Path> LinePool { get; set; }

        #endregion

        #region Public Methods
 
        #endregion

        #region Protected Methods and Virtual Functions
 
        #endregion

        #region Internal Methods
        /// <summary>
        /// Called when [init].
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();

            this.LinePool = new Pool<Path>()
            {
                Create = this.LineCreate,
                Activate = this.LineActivate,
                Disactivate = this.LineDisactivate,
                Destroy = this.LineDestroy
            };
        }

        /// <summary>
        /// Called when [template provided].
        /// </summary>
        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            if (this._lineCanvas != null)
            { 
                this._lineCanvas.Detach();
            }
            RootCanvas.Children.Add(_lineCanvas);
        }

        /// <summary>
        /// Creates the line.
        /// </summary>
        /// <returns></returns>
        private Path LineCreate()
        {
            Path shape = new Path();
            shape.IsHitTestVisible = false;
            shape.RenderTransform = new TranslateTransform();
            this._lineCanvas.Children.Add(shape);
            return shape;
        }

        /// <summary>
        /// Lines the activate.
        /// </summary>
        /// <param name="line">The line.</param>
        private void LineActivate(Path line)
        {
            line.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Lines the disactivate.
        /// </summary>
        /// <param name="line">The line.</param>
        private void LineDisactivate(Path line)
        {
            line.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Lines the destroy.
        /// </summary>
        /// <param name="line">The line.</param>
        private void LineDestroy(Path line)
        {
            this._lineCanvas.Children.Remove(line);
        }

        /// <summary>
        /// Gets the brighter brush.
        /// </summary>
        /// <param name="brush">The brush.</param>
        /// <param name="additionalBrightness">The additional brightness.</param>
        /// <returns></returns>
        public Brush GetLightenedBrush(Brush brush, double additionalBrightness)
        {
            return BrushUtil.GetLightened(brush, additionalBrightness);
        }

        /// <summary>
        /// Gets the opacity shifted brush.
        /// </summary>
        /// <param name="brush">The brush.</param>
        /// <param name="additionalOpacity">The additional opacity.</param>
        /// <returns></returns>
        public Brush GetOpacityShiftedBrush(Brush brush, double additionalOpacity)
        {
            Brush result = BrushUtil.Duplicate(brush);
            if (result is SolidColorBrush)
            {
                SolidColorBrush scb = result as SolidColorBrush;
                scb.Color = new Color()
                {
                    R = scb.Color.R,
                    G = scb.Color.G,
                    B = scb.Color.B,
                    A = (byte)(scb.Color.A * additionalOpacity)
                };
                return result;
            }
            else if (result is LinearGradientBrush)
            {
                LinearGradientBrush lgb = result as LinearGradientBrush;
                foreach (GradientStop gs in lgb.GradientStops)
                {
                    gs.Color = new Color()
                    {
                        R = gs.Color.R,
                        G = gs.Color.G,
                        B = gs.Color.B,
                        A = (byte)(gs.Color.A * additionalOpacity)
                    };
                }

                return result;
            }
            else
            {
                return result;
            }
        }

        #endregion

        #region Private Methods
		#endregion
         
         
        #region Event Handlers

        #endregion
          
        
		#region Data Export
        /// <summary>
        /// Exports our view shapes data
        /// </summary>
        /// <param name="svd">The dictionary of series to shape data, which should have all shape types that we draw.</param>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            for (int i = 0; i < _lineCanvas.Children.Count; i++)
            {
                if (_lineCanvas.Children[i].Visibility == Visibility.Visible)
                {
                    Model.SeriesVisualDataManager.ExportPathData(
                        svd,
                        (Path)_lineCanvas.Children[i],
                        "crosshairLine",
                        new string[] { "Main", "Crosshair" } );
                }
            }
 
        }
		#endregion
    }
}
