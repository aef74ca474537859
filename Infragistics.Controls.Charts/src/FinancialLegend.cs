/*
 * Keeps the view's panel of item visuals in step with Children: the constructor's handler forwards
 * each removed and added child to the view, AddChildInOrder just appends, and OnApplyTemplate
 * moves existing visuals into a newly supplied panel. The view comes from CreateView and is
 * reached by a cast, so it must be a FinancialLegendView whenever these members run.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Linq;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A legend used for financial series 
    /// </summary>
    public class FinancialLegend : LegendBase
    {
        internal override LegendBaseView CreateView()
        {
            return new FinancialLegendView(this);
        }

        private FinancialLegendView FinancialView
        {
            get { return (FinancialLegendView)View; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialLegend"/> class.  
        /// </summary>
        public FinancialLegend()
        {
            DefaultStyleKey = typeof(FinancialLegend);
            Children.CollectionChanged += (o, e) =>
            {
                // Removals run first, so an item listed as both old and new, as in a Replace, is
                // removed and then added back.
                if (e.OldItems != null)
                {
                    foreach (var item in e.OldItems)
                    {
                        FinancialView.RemoveItemVisual(item);
                    }
                }
                if (e.NewItems != null)
                {
                    foreach (var item in e.NewItems)
                    {
                        FinancialView.AddItemVisual(item);
                    }
                }
            };
        }

        /// <summary>
        /// Called when the template is first applied to an instance of FinancialLegend.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var panelOld = FinancialView.Panel;
            var panel = GetTemplateChild("panel") as WrapPanel;
            if (panelOld != null && panel != null && panelOld != panel)
            {
                // Walking backwards and inserting at index 0 keeps the order: for A,B,C, C goes in
                // first, then B before it, then A, giving A,B,C ahead of the new panel's own
                // children.
                for (int i = panelOld.Children.Count - 1; i > -1; i--)
                {
                    var child = panelOld.Children[i];
                    panelOld.Children.RemoveAt(i);
                    panel.Children.Insert(0, child);
                }
            }
            // This is set even when the template has no WrapPanel named panel, which leaves the
            // view's panel null.
            FinancialView.Panel = panel;
        }
        
        /// <summary>
        /// Add the LegendItem in the correct order
        /// </summary>
        /// <param name="legendItem">Visual representation of the legend item from the series</param>
        /// <param name="series">The legend series</param>
        protected internal override void AddChildInOrder(UIElement legendItem, ILegendSeries series)
        {
            // The series is ignored, so items keep the order in which they arrive.
            this.Children.Add(legendItem);
        }

        public override bool IsFinancial
        {
            get { return true; }
        }
    }
}
