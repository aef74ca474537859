/*
 * Hosts the drawing of a stacked series. OnInit binds the model's series visibility, cursor and
 * effect properties to the model's own Visibility, Cursor and Effect, and has the model generate
 * its child series whenever it loads. Once a template is provided, the plot canvas and series grid
 * are added to the model's root canvas, and the grid follows that canvas's size. Hiding the
 * tooltip also hides it on every child series view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Infragistics.Controls.Charts
{
    internal class StackedSeriesView : CategorySeriesView
    {
        private readonly Canvas _plotArea = new Canvas();
        internal StackedSeriesBase StackedModel { get; private set; }

        private readonly Grid _seriesPanel = new Grid();
        protected internal Canvas PlotArea
        {
            get { return _plotArea; }
        }

        protected internal Grid SeriesPanel
        {
            get { return _seriesPanel; }
        }

        public StackedSeriesView(StackedSeriesBase model)
            : base(model)
        {
            StackedModel = model;
        }

        /// <summary>
        /// Stacked series get their bucket values from a StackedBucketCalculator tied to this view.
        /// </summary>
        internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new StackedBucketCalculator(this);
        }

        public override void OnInit()
        {
            base.OnInit();
            Model.SetBinding(StackedSeriesBase.SeriesVisibilityProperty, new Binding("Visibility") { Source = Model });
            Model.SetBinding(StackedSeriesBase.SeriesCursorProperty, new Binding("Cursor") { Source = Model });
            Model.SetBinding(StackedSeriesBase.SeriesEffectProperty, new Binding("Effect") { Source = Model });
            // Generation runs on every Loaded event, so the child series are rebuilt each time the
            // model enters the visual tree again.
            StackedModel.Loaded += (o, e) =>
                {
                    StackedModel.GenerateSeries();
                };
        }

        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            if (Model.RootCanvas != null)
            {
                // The Contains checks stop a repeated template pass from adding a panel twice,
                // which WPF rejects because an element can have only one parent.
                if (!Model.RootCanvas.Children.Contains(PlotArea))
                {
                    Model.RootCanvas.Children.Add(PlotArea);
                }
                if (!Model.RootCanvas.Children.Contains(SeriesPanel))
                {
                    Model.RootCanvas.Children.Add(SeriesPanel);
                }
                // A Canvas does not size its children, so the grid is given each new size of the
                // root canvas by hand.
                Model.RootCanvas.SizeChanged -= RootCanvas_SizeChanged;
                Model.RootCanvas.SizeChanged += RootCanvas_SizeChanged;
            }
        }

        private void RootCanvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            SeriesPanel.Width = e.NewSize.Width;
            SeriesPanel.Height = e.NewSize.Height;
        }

        protected internal override void HideTooltip()
        {
            base.HideTooltip();
            for (int i = 0; i < StackedModel.StackedSeriesManager.SeriesVisual.Count; i++)
            {
                StackedModel.StackedSeriesManager.SeriesVisual[i].View.HideTooltip();
            }
        }
    }
}
