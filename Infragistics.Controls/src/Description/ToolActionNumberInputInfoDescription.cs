/*
 * Describes a ToolActionNumberInputInfo: a ToolActionInfoDescription with one extra double Value,
 * whose setter calls MarkDirty("Value") on every assignment.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionNumberInputInfoDescription : Infragistics.Controls.Description.ToolActionInfoDescription
	{
		private double _value;

		public override string Type
		{
			get
			{
				return "ToolActionNumberInputInfo";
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
				this._value = value;
				this.MarkDirty("Value");
			}
		}
		
		
		[DontObfuscate]
		static bool __marshalByValue = true;
		/// <summary>
		/// The alias equals the Type string, as in the other info descriptions.
		/// </summary>
		[DontObfuscate]
		static string __marshalByValueAlias = "ToolActionNumberInputInfo";
	}
}

#pragma warning restore 1591
