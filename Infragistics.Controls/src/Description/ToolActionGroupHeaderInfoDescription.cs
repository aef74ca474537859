/*
 * Describes a ToolActionGroupHeaderInfo: it adds no properties of its own, and only overrides Type
 * and declares its own value-marshalling fields.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class ToolActionGroupHeaderInfoDescription : Infragistics.Controls.Description.ToolActionInfoDescription
	{
		public override string Type
		{
			get
			{
				return "ToolActionGroupHeaderInfo";
			}
		}

		
		
		
		
		[DontObfuscate]
		static bool __marshalByValue = true;
		/// <summary>
		/// The alias equals the string Type returns.
		/// </summary>
		[DontObfuscate]
		static string __marshalByValueAlias = "ToolActionGroupHeaderInfo";
	}
}

#pragma warning restore 1591
