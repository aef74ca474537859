/*
 * Holds a column-moving event detail: the column being moved and a cancel flag. Each setter stores
 * the value and calls MarkDirty with the property name, which is the same key the metadata class
 * uses for that property's type string.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebColumnMovingEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		
		/// <summary>
		/// Mapped to ExportedType:WebColumn, so WebColumn's metadata is registered alongside this
		/// type.
		/// </summary>
		private WebColumnDescription _source;
		
		private bool _cancel;
		
		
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
		
		
		[ClientName("cancel")]
		public bool Cancel
		{
			set
			{
				_cancel = value;
				// Marked dirty even when the flag is set to its current value.
				MarkDirty("Cancel");
			}
			get
			{
				return _cancel;
			}
		}
		
		
		public override string Type
		{
			get
			{
				return "WebColumnMovingEventArgsDetail";
			}
		}
		
		[DontObfuscate]
		
		private static bool __marshalByValue = true;
		/// <summary>
		/// The alias is the Type string without the Web prefix.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnMovingEventArgsDetail";
	}
}
