/*
 * Holds a column-moving-start event detail: only the source column description, stored by a setter
 * that marks Source dirty. Type returns the key used by the matching metadata class.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebColumnMovingStartEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		
		/// <summary>
		/// Mapped to ExportedType:WebColumn, which the metadata registers as a dependency.
		/// </summary>
		private WebColumnDescription _source;
		
		
		[ClientName("source")]
		public WebColumnDescription Source
		{
			set
			{
				_source = value;
				MarkDirty("Source");
			}
			get
			{
				return _source;
			}
		}
		
		
		public override string Type
		{
			get
			{
				return "WebColumnMovingStartEventArgsDetail";
			}
		}
		
		[DontObfuscate]
		
		private static bool __marshalByValue = true;
		/// <summary>
		/// The alias is the Type string without the Web prefix.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnMovingStartEventArgsDetail";
	}
}
