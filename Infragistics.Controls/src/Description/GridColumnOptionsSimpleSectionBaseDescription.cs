/*
 * Adds a caption text and a flag for showing it to the section base. The pin and sort descriptions
 * derive from this class, and each setter calls MarkDirty with the property's name.
 */
using Infragistics;
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public abstract class GridColumnOptionsSimpleSectionBaseDescription : GridColumnOptionsSectionBaseDescription
	{
		private string _caption;
		/// <summary>
		/// Defaults to false, since the constructor sets nothing.
		/// </summary>
		private bool _showCaption;

		public override string Type
		{
			get
			{
				return "GridColumnOptionsSimpleSectionBase";
			}
		}
		public GridColumnOptionsSimpleSectionBaseDescription()
			: base()
		{
		}
		[ClientName("caption")]
		public string Caption
		{
			get
			{
				return _caption;
			}
			set
			{
				_caption = value;
				MarkDirty("Caption");
			}
		}

		[ClientName("showCaption")]
		public bool ShowCaption
		{
			get
			{
				return _showCaption;
			}
			set
			{
				_showCaption = value;
				MarkDirty("ShowCaption");
			}
		}
	}
}
