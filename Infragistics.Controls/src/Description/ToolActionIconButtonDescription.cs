/*
 * Describes a ToolActionIconButton, adding only a TooltipDelay integer to the inherited
 * ToolActionDescription properties.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionIconButtonDescription : Infragistics.Controls.Description.ToolActionDescription
	{
		private int _tooltipDelay;

		public override string Type
		{
			get
			{
				return "ToolActionIconButton";
			}
		}

		
		
		
		[ClientName("tooltipDelay")]
		public int TooltipDelay
		{
			get
			{
				return this._tooltipDelay;
			}
			set
			{
				// Zero and negative values are stored unchecked, and MarkDirty runs even when the
				// value is unchanged.
				this._tooltipDelay = value;
				this.MarkDirty("TooltipDelay");
			}
		}
	}
}

#pragma warning restore 1591
