/*
 * A rendering request carrying the appearance of one slice; ToString needs Slice to be set.
 */
namespace Infragistics.Controls.Charts.Messaging
{
	internal class RenderSliceMessage : RenderingMessage
	{
		private SliceAppearance _slice;

		public SliceAppearance Slice
		{
			get { return _slice; }
			set { _slice = value; }
		}

		public override string ToString()
		{
            return "RenderSliceMessage[" + this.Slice.ToString() + "]";
		}
	}
}
