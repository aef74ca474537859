/*
 * Describes a ToolActionIconButtonInfo as a ToolActionInfoDescription with two more settings,
 * TooltipDelay and IsMenuOpenOnStart. Each setter stores the value and calls MarkDirty with the
 * property name, which is also the key used in ToolActionIconButtonInfoDescriptionMetadata.
 * ToolActionIconMenuInfoDescription derives from this class and adds no properties.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionIconButtonInfoDescription : Infragistics.Controls.Description.ToolActionInfoDescription
	{
		private int _tooltipDelay;
		private bool _isMenuOpenOnStart;

		public override string Type
		{
			get
			{
				return "ToolActionIconButtonInfo";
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
				this._tooltipDelay = value;
				this.MarkDirty("TooltipDelay");
			}
		}
		
		[ClientName("isMenuOpenOnStart")]
		public bool IsMenuOpenOnStart
		{
			get
			{
				return this._isMenuOpenOnStart;
			}
			set
			{
				// Defaults to false until set.
				this._isMenuOpenOnStart = value;
				this.MarkDirty("IsMenuOpenOnStart");
			}
		}
		
		
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "ToolActionIconButtonInfo";
	}
}

#pragma warning restore 1591
