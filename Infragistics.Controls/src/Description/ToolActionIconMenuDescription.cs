/*
 * Describes a ToolActionIconMenu as a ToolActionIconButtonDescription, so it keeps TooltipDelay,
 * and adds the arrow settings ArrowStroke, ActualArrowStroke and ShowArrowIcon.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionIconMenuDescription : Infragistics.Controls.Description.ToolActionIconButtonDescription
	{
		/// <summary>
		/// Both stroke fields hold strings here, while the metadata types them as Brush.
		/// </summary>
		private string _arrowStroke;
		private string _actualArrowStroke;
		private bool _showArrowIcon;

		public override string Type
		{
			get
			{
				return "ToolActionIconMenu";
			}
		}

		
		
		
		[ClientName("arrowStroke")]
		public string ArrowStroke
		{
			get
			{
				return this._arrowStroke;
			}
			set
			{
				this._arrowStroke = value;
				this.MarkDirty("ArrowStroke");
			}
		}
		
		[ClientName("actualArrowStroke")]
		public string ActualArrowStroke
		{
			get
			{
				return this._actualArrowStroke;
			}
			set
			{
				// ActualArrowStroke has a public setter and calls MarkDirty like every other
				// property.
				this._actualArrowStroke = value;
				this.MarkDirty("ActualArrowStroke");
			}
		}
		
		[ClientName("showArrowIcon")]
		public bool ShowArrowIcon
		{
			get
			{
				return this._showArrowIcon;
			}
			set
			{
				// Defaults to false.
				this._showArrowIcon = value;
				this.MarkDirty("ShowArrowIcon");
			}
		}
	}
}

#pragma warning restore 1591
