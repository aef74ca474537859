/*
 * Tracks the last category frame version to decide when a redraw is needed, and builds a
 * subclass-supplied bucket calculator that recalculates on attach.
 */
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal abstract class FinancialSeriesView : SeriesView
	{
		protected abstract FinancialBucketCalculator CreateBucketCalculator();

		protected internal FinancialSeries FinancialModel
		{
			get;
			set;
		}

		protected internal FinancialBucketCalculator BucketCalculator
		{
			get;
			set;
		}

		public int FrameVersion
		{
			get;
			set;
		}

		/// <summary>
		/// Any mismatch counts as dirty, including an older or newer version.
		/// </summary>
		public bool CheckFrameDirty(CategoryFrame frame)
		{
			if (FrameVersion != frame.FrameVersion)
			{
				return true;
			}
			return false;
		}

		public void UpdateFrameVersion(CategoryFrame frame)
		{
			FrameVersion = frame.FrameVersion;
		}

		public FinancialSeriesView(FinancialSeries model)
			: base(model)
		{
			// With -1, any frame whose version isn't -1 reports dirty until UpdateFrameVersion
			// runs.
			FrameVersion = -1;
			FinancialModel = model;
			// Runs inside the constructor, before a derived class's constructor body.
			BucketCalculator = CreateBucketCalculator();
		}

		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);

			// Buckets are recomputed after the base attach, at the model's current resolution.
			BucketCalculator.CalculateBuckets(Model.ActualResolution);
		}
	}
}
