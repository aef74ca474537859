/*
 * Describes the pin section of the column options, with captions for pinning left and right. These
 * sit on top of the inherited caption, ShowCaption and base option properties. Type returns
 * GridColumnPinOptions, the name its metadata class registers with a constructor.
 */
using Infragistics;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Schedules;
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class GridColumnPinOptionsDescription : GridColumnOptionsSimpleSectionBaseDescription
	{
		/// <summary>
		/// Both captions start null; each setter passes its own property name to MarkDirty.
		/// </summary>
		private string _pinLeftCaption;
		private string _pinRightCaption;

		public override string Type
		{
			get
			{
				return "GridColumnPinOptions";
			}
		}
		public GridColumnPinOptionsDescription()
			: base()
		{
		}
		[ClientName("pinLeftCaption")]
		public string PinLeftCaption
		{
			get
			{
				return _pinLeftCaption;
			}
			set
			{
				_pinLeftCaption = value;
				MarkDirty("PinLeftCaption");
			}
		}

		[ClientName("pinRightCaption")]
		public string PinRightCaption
		{
			get
			{
				return _pinRightCaption;
			}
			set
			{
				_pinRightCaption = value;
				MarkDirty("PinRightCaption");
			}
		}
	}
}
