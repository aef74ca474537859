/*
 * Draws one ring by mapping each ArcItem of its ring onto a pooled Arc element and copying the
 * item's angles, source and brushes onto it. The view is created first so the pool can be wired to
 * the view's create, activate, deactivate and destroy callbacks. RenderControl reads geometry from
 * the owning Ring and reports whether any arc was resized, so callers can notify the series. When
 * the template is applied again, children of the old root canvas are carried over to the new one.
 */
using Infragistics.Controls.Charts.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	public class RingControl : Control, System.ComponentModel.INotifyPropertyChanged
	{
		Ring _ring;

		[DontObfuscate]
		internal Pool<Arc> Arcs;

        private const String RootCanvasName = "RootCanvas";

        /// <summary>
        /// Initializes a new instance of the <see cref="RingControl"/> class.
        /// </summary>
        public RingControl()
		{
			DefaultStyleKey = typeof(RingControl);
			// CreateView and OnViewCreated are virtual, so a subclass can supply its own view
			// before OnInit runs and before the pool takes the view's callbacks.
			View = CreateView();
			OnViewCreated(View);

			View.OnInit();

			Arcs = new Pool<Arc>()
			{
				Create = View.ArcCreate,
				Activate = View.ArcActivate,
				Disactivate = View.ArcDisactivate,
				Destroy = View.ArcDestroy
			};
		}

        internal RingSeriesBase Series { get { return this.Ring.RingSeries; } }

        internal RingControlView View { get; set; }

        internal Ring Ring
		{
			get { return _ring; }
			set {
				_ring = value;
				if (_ring == null)
					View.OnSeriesProvided(null);
				else
					View.OnSeriesProvided(_ring.RingSeries);
			}
		}

        internal List<ArcItem> ItemsSource { get; set; }

        public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

            // Process root canvas (if present).
            Canvas rootCanvas = this.GetTemplateChild(RootCanvasName) as Canvas;

            // Children move only when both an old and a new canvas exist. With children [a, b, c],
            // removing from the end and inserting at 0 rebuilds [a, b, c] in the new canvas,
            // keeping their order.
            if (RootCanvas != null && rootCanvas != null)
            {
                // Transfer all children of last time's template.
                // Doing it in reverse because the element is removed from the
                // original collection when it is added to the new one.
                for (int i = RootCanvas.Children.Count - 1; i > -1; i--)
                {
                    UIElement child = RootCanvas.Children[i];
                    RootCanvas.Children.RemoveAt(i);
                    rootCanvas.Children.Insert(0, child);
                }
            }

            this.RootCanvas = rootCanvas;
            View.OnTemplateProvided();
		}

        public Canvas RootCanvas { get; private set; }

        internal virtual RingControlView CreateView()
		{
			return new RingControlView(this);
		}

        internal virtual void OnViewCreated(RingControlView view)
		{ }

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public event PropertyUpdatedEventHandler PropertyUpdated;

		/// <summary>
		/// Raises the plain change notification and then the old/new value notification, each only
		/// when it has subscribers.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			if (this.PropertyUpdated != null)
			{
				this.PropertyUpdated(this, new PropertyUpdatedEventArgs(propertyName, oldValue, newValue));
			}
		}

		protected internal virtual void OnSizeUpdated()
		{
			RenderControl();
		}

		/// <summary>
		/// Returns false without drawing while the items are missing or the view is not ready.
		/// </summary>
		internal bool RenderControl()
		{
            if (ItemsSource == null)
                return false;

			if (!View.IsReady())
				return false;

            int i = 0;
			bool isArcsResized = false;
			
			// Pool arc i is reused for item i, and properties are written only when they differ.
			// The size changes only once the arc's own view is ready, so an arc whose view is not
			// ready keeps its old size and does not count as resized.
			foreach (var item in ItemsSource)
			{
				// get pool item
				var arc = Arcs[i];

				// set values
				arc.ArcItem = item;
				if (arc.InnerExtent != Ring.InnerExtend) arc.InnerExtent = Ring.InnerExtend;

				if ((arc.Width != Ring.ControlSize.Width) || (arc.Height != Ring.ControlSize.Height))
				{
					if (arc.View.Ready())
					{
						arc.Width = Ring.ControlSize.Width;
						arc.Height = Ring.ControlSize.Height;
						View.UpdateArcSize(arc);
						isArcsResized = true;
					}
				}
				
                if (arc.StartAngle != item.StartAngle)
                    arc.StartAngle = item.StartAngle;
                if (arc.EndAngle != item.EndAngle)
                    arc.EndAngle = item.EndAngle;
                if (arc.ItemsSource != item.ItemSource)
                    arc.ItemsSource = item.ItemSource;
                if (arc.Brushes != item.Brushes)
                    arc.Brushes = item.Brushes;

				// Every arc is placed at (0, 0) inside the control; the ring's offset is applied
				// to the control itself in Ring.RenderArcs.
				View.PositionArc(arc, 0, 0);

				i++;
			}

            // The pool's count is set to the number of items drawn, so drawing 3 items after 5
            // leaves the count at 3.
            Arcs.Count = i;

			return isArcsResized;
		}
	}
}
