/*
 * Mediator for an ExtendedRangeScrollInfo that also routes its bar's arrow, page and thumb input
 * to that scroll info's Scroll method.
 */
namespace Infragistics.Controls.Primitives
{
	internal class ExtendedScrollBarInfoMediator : ScrollBarInfoMediator
	{
		private ExtendedScrollArrowHelper _arrowHelper = null;

		internal ExtendedScrollBarInfoMediator(ExtendedRangeScrollInfo scrollInfo) : base(scrollInfo)
		{
			_arrowHelper = new ExtendedScrollArrowHelper(scrollInfo.Scroll);
			_arrowHelper.ScrollInfo = scrollInfo;

		}

		#region Base Class Overrides

		public override void Dispose()
		{
			base.Dispose();
			// Clearing ScrollInfo first resumes any drag suspension; with it null,
			// OnScrollBarChanged stops handing over bars.
			_arrowHelper.ScrollInfo = null;
			_arrowHelper.ScrollBar = null;
		}

		protected override void OnScrollBarChanged(IPlatformScrollBarAdapter oldValue, IPlatformScrollBarAdapter newValue)
		{
			//sets the scrollbar for the arrow helper
			if (null != _arrowHelper.ScrollInfo)
				_arrowHelper.ScrollBar = newValue;
		}

		#endregion //Base Class Overrides
	}
}
