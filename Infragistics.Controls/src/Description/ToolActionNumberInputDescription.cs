/*
 * Describes a ToolActionNumberInput, adding a double Value to the ToolActionDescription
 * properties.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionNumberInputDescription : Infragistics.Controls.Description.ToolActionDescription
	{
		private double _value;

		public override string Type
		{
			get
			{
				return "ToolActionNumberInput";
			}
		}

		
		
		
		[ClientName("value")]
		public double Value
		{
			get
			{
				return this._value;
			}
			set
			{
				// Any double is stored unchecked, including NaN and infinities, and MarkDirty runs
				// on every assignment.
				this._value = value;
				this.MarkDirty("Value");
			}
		}
	}
}

#pragma warning restore 1591
