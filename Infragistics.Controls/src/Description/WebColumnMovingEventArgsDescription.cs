/*
 * Wraps a column-moving event. Its only state is a Detail description, whose setter marks Detail
 * dirty. Type is virtual because the class derives from Description directly, and it returns the
 * key the metadata registers the class under.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebColumnMovingEventArgsDescription : Description
	{
		
		
		private WebColumnMovingEventArgsDetailDescription _detail;
		
		
		[ClientName("detail")]
		public WebColumnMovingEventArgsDetailDescription Detail
		{
			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
			get
			{
				return _detail;
			}
		}
		
		
		public virtual string Type
		{
			get
			{
				return "WebColumnMovingEventArgs";
			}
		}
		
		/// <summary>
		/// The alias is the Type string without the Web prefix.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnMovingEventArgs";
	}
}
