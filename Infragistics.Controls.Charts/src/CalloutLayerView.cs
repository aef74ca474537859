/*
 * Manages the callout visuals for a callout layer: a pool of CalloutView elements hosted on the
 * layer's RootCanvas, one hidden view used only for measuring, and default brushes taken from a
 * series. OnInit builds the pool, which is keyed by CalloutAnnotationWrapper; its create,
 * activate, deactivate and destroy callbacks add views to RootCanvas, show or collapse them, and
 * remove them. The pool must therefore exist before callouts are requested, and RootCanvas must be
 * available when a view is created. OnTemplateProvided moves the measuring view onto the current
 * RootCanvas. Export walks only the callouts that are active in the pool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using Infragistics;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A view class for CalloutLayer that contains visual content to be bound to a layer model
    /// </summary>
    public class CalloutLayerView : AnnotationLayerView
    {
        /// <summary>
        /// One hidden view shared by every GetSizeForContent call; it is not pooled, and
        /// OnTemplateProvided moves it to each new RootCanvas.
        /// </summary>
        private CalloutView _testView = new CalloutView();

        public CalloutLayerView(CalloutLayer model)
            : base(model)
        {
            // Typed copy of the model, so callout-only members such as UseSeriesColorForOutline
            // and FontInfo can be read without casting Model.
            this.CalloutModel = model;
            
        }

        #region Properties

        protected CalloutLayer CalloutModel
        {
            get;
            set;
        }

        /// <summary>
        /// With a series, the series' ActualBrush brightened by 0.1 is returned; with a null
        /// series, the layer's own ActualBrush is used. GetDefaultCalloutLeaderBrush applies the
        /// same rule.
        /// </summary>
        internal Brush GetDefaultCalloutBackground(Series s)
        {
            Brush defaultValue;
            if (s != null)
            {
                defaultValue = this.GetBrightenedBrush(s.ActualBrush, .1);
            }
            else
            {
                defaultValue = this.Model.ActualBrush;
            }
            return defaultValue;
        }

        internal Brush GetDefaultCalloutTextColor()
        {
            return new SolidColorBrush(Colors.White);
        }

        /// <summary>
        /// The outline follows the series only when the model flag is set and a series is given,
        /// and it uses CachedActualBrush, not ActualBrush. In every other case, including a series
        /// with the flag off, the outline is white.
        /// </summary>
        internal Brush GetDefaultCalloutOutline(Series s)
        {
            Brush defaultValue;
            if (this.CalloutModel.UseSeriesColorForOutline && s != null)
            {
                defaultValue = this.GetLightenedBrush(s.CachedActualBrush);
            }
            else
            {
                defaultValue = new SolidColorBrush(Colors.White);
            }

            return defaultValue;
        }

        internal Brush GetDefaultCalloutLeaderBrush(Series s)
        {
            Brush defaultValue;

            if (s != null)
            {
                defaultValue = this.GetBrightenedBrush(s.ActualBrush, .1);
            }
            else
            {
                defaultValue = this.Model.ActualBrush;
            }

            return defaultValue;
        }

        #endregion

        /// <summary>
        /// When view created with model get called
        /// </summary>
        public override void OnInit()
        {
            base.OnInit();

            // Each wrapper maps to one view. Deactivation only collapses a view, so a reused
            // wrapper brings back an existing element rather than a new one.
            CalloutPool =
                new HashPool<CalloutAnnotationWrapper, CalloutView>()
                {
                    Create = CalloutCreate,
                    Activate = this.CalloutActivate,
                    Disactivate = this.CalloutDisactivate,
                    Destroy = CalloutDestroy
                };
        }

        private CalloutView CalloutCreate()
        {

            CalloutView callout = new CalloutView();
            // Each new view gets its own TranslateTransform, but this class places views through
            // Canvas.Left and Canvas.Top in SetCalloutPosition.
            callout.RenderTransform = new TranslateTransform();
            RootCanvas.Children.Add(callout);

            return callout;
        }


        private void CalloutActivate(CalloutView Callout)
        {
            Callout.Visibility = System.Windows.Visibility.Visible;
        }

        private void CalloutDisactivate(CalloutView Callout)
        {
            // The view is collapsed rather than removed, so it stays a child of RootCanvas and can
            // be reactivated without being added again.
            Callout.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void CalloutDestroy(CalloutView Callout)
        {
            RootCanvas.Children.Remove(Callout);
        }

        



        protected internal override void OnTemplateProvided()
        {
            /*
             *  Remove the test view from the old RootCanvas's Children. 
             *  It doesn't hurt to do this on every template change, and may
             *  save confusion down the line.
            */
            Canvas rootCanvas = this.RootCanvas;
            // The null check covers the first template, when no canvas exists yet. The Contains
            // check keeps Remove from running when the view sits elsewhere.
            if (rootCanvas != null && rootCanvas.Children.Contains(this._testView))
            {
                rootCanvas.Children.Remove(this._testView);
            }

            base.OnTemplateProvided();

            /*
             *  Add the Invisible TestView to the RootCanvas's children. 
             *  This view is used to test sizing characteristics w/o polluting
             *  any existing visuals. Opacity == 0 and it's Left and Top are never set.
            */
            this._testView.Opacity = 0;
            // Removing the view before base.OnTemplateProvided and adding it afterwards keeps it
            // attached to one canvas only. This matters when the same canvas comes back, because
            // WPF throws if an element is added to a second parent.
            RootCanvas.Children.Add(this._testView);
        }

        public Brush GetLightenedBrush(Brush brush)
        {
            return brush.GetLightened(.1);
        }

        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            // Only active keys are exported, so collapsed callouts kept in the pool produce no
            // output.
            foreach (CalloutAnnotationWrapper calloutWrapper in this.CalloutPool.ActiveKeys)
            {
                this.CalloutPool[calloutWrapper].Export(this.CalloutModel, this.CalloutModel.FontInfo, svd);
            }

        }

        internal Infragistics.HashPool<CalloutAnnotationWrapper, CalloutView> CalloutPool
        {
            get;
            set;
        }

        /// <summary>
        /// The content is set, measured and then cleared, so the shared view holds nothing between
        /// calls. For example, text measuring 40x12 with padding 5 on all sides returns 50x22.
        /// </summary>
        public Size GetSizeForContent(object content, Thickness calloutPadding)
        {
            this._testView.Content = content;
            this._testView.CalloutPadding = calloutPadding;
            Size result = this._testView.GetSize();
            this._testView.Content = null;
            return result;
        }

        /// <summary>
        /// Canvas attached properties place the view, and PositionUpdated stores the same x and y
        /// on the view.
        /// </summary>
        internal void SetCalloutPosition(CalloutView callout, double x, double y)
        {
            Canvas.SetTop(callout, y);
            Canvas.SetLeft(callout, x);
            callout.PositionUpdated(x, y);
        }

        /// <summary>
        /// The layer's Model is passed as the series argument of SetContext, and v becomes the
        /// context item.
        /// </summary>
        internal void UpdateContext(CalloutView callout, CalloutAnnotationWrapper wrapper, object v)
        {
            callout.SetContext(this.Model, wrapper, v);
        }
    }
}
