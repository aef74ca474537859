/*
 * Describes a ToolActionRadio, adding a Channel string and IsChecked and IsManual flags to
 * ToolActionDescription. Each setter stores the value and calls MarkDirty with the property name.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionRadioDescription : Infragistics.Controls.Description.ToolActionDescription
	{
		private string _channel;
		private bool _isChecked;
		private bool _isManual;

		public override string Type
		{
			get
			{
				return "ToolActionRadio";
			}
		}

		
		
		
		[ClientName("channel")]
		public string Channel
		{
			get
			{
				return this._channel;
			}
			set
			{
				this._channel = value;
				this.MarkDirty("Channel");
			}
		}
		
		[ClientName("isChecked")]
		public bool IsChecked
		{
			get
			{
				return this._isChecked;
			}
			set
			{
				// Only this instance changes; nothing here unchecks other radios that share the
				// same Channel.
				this._isChecked = value;
				this.MarkDirty("IsChecked");
			}
		}
		
		[ClientName("isManual")]
		public bool IsManual
		{
			get
			{
				return this._isManual;
			}
			set
			{
				// Defaults to false.
				this._isManual = value;
				this.MarkDirty("IsManual");
			}
		}
	}
}

#pragma warning restore 1591
