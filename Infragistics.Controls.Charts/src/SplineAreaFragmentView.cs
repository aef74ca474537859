/*
 * Manages the four path shapes that draw one spline area fragment on a chart canvas: two fills and
 * two outlines. AttachUI puts them on the root canvas and tags them with visual roles.
 * ClearRendering empties their geometry but leaves them on the canvas. Bucket grouping is handed
 * to a spline-fragment calculator built over this view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Infragistics.Collections;
namespace Infragistics.Controls.Charts
{
	internal class SplineAreaFragmentView : SplineSeriesBaseView
	{
		#region Members
		#region Private Members
		/// <summary>
		/// Holds the same model passed to the base constructor, typed as SplineAreaFragment.
		/// </summary>
		private SplineAreaFragment SplineAreaFragmentModel { get; set; }
		#endregion //Private Members
		#region Internal Members
		/// <summary>
		/// Each path is created once per view and reused on every AttachUI call; only its Data
		/// changes.
		/// </summary>
		internal System.Windows.Shapes.Path polygon0 = new System.Windows.Shapes.Path();
		internal System.Windows.Shapes.Path polyline0 = new System.Windows.Shapes.Path();
		internal System.Windows.Shapes.Path polygon1 = new System.Windows.Shapes.Path();
		internal System.Windows.Shapes.Path polyline1 = new System.Windows.Shapes.Path();
		#endregion //Internal Members
		#endregion //Members
		#region Constructor
		public SplineAreaFragmentView(SplineAreaFragment model)
			: base(model)
		{
			
			
			this.SplineAreaFragmentModel = model;
		}
		#endregion //Constructor
		#region Methods
		#region Internal Methods
		internal override CategoryBucketCalculator CreateBucketCalculator()
		{
			// Each call returns a new calculator bound to this view.
			return new SplineFragmentBucketCalculator(this);
		}
		#endregion // Internal Methods
		#region Public Methods
		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);
			
			// A WPF element can belong to only one parent panel, so each path is detached before
			// it is added to the canvas.
			this.polygon0.Detach();
			this.polygon1.Detach();
			this.polyline0.Detach();
			this.polyline1.Detach();

			rootCanvas.Children.Add(this.polygon0);
			rootCanvas.Children.Add(this.polygon1);
			// Only the second fill is tagged as translucent; the first is left untagged.
			VisualInformationManager.SetIsTranslucentPortionVisual(this.polygon1, true);

			rootCanvas.Children.Add(this.polyline0);
			// Both lines are tagged as outlines, which sets them apart from the two fills.
			VisualInformationManager.SetIsOutlineVisual(this.polyline0, true);
			rootCanvas.Children.Add(this.polyline1);
			VisualInformationManager.SetIsOutlineVisual(this.polyline1, true);
		}
		#endregion // Public Methods
		#region Private Methods
		internal void ClearRendering()
		{
            // A null Data keeps each shape on the canvas but draws nothing, so AttachUI need not
            // run again.
            this.polygon0.Data = null;
            this.polygon1.Data = null;
            this.polyline0.Data = null;
            this.polyline1.Data = null;
        }
		#endregion // Private Methods
		#endregion //Methods
	}
}
