/*
 * Holds a column-moving-end event detail: the column being moved, the column it was dropped
 * against, and a cancel flag. Every setter stores the value and calls MarkDirty with the property
 * name, and the metadata class lists these same names as keys.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebColumnMovingEndEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		
		private WebColumnDescription _source;
		
		/// <summary>
		/// Has the same type as Source. Both map to ExportedType:WebColumn in the metadata.
		/// </summary>
		private WebColumnDescription _target;
		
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
		
		
		[ClientName("target")]
		public WebColumnDescription Target
		{
			set
			{
				_target = value;
				MarkDirty("Target");
			}
			get
			{
				return _target;
			}
		}
		
		
		[ClientName("cancel")]
		public bool Cancel
		{
			set
			{
				_cancel = value;
				// Marked dirty on every set, including a set back to the current value.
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
				return "WebColumnMovingEndEventArgsDetail";
			}
		}
		
		[DontObfuscate]
		
		private static bool __marshalByValue = true;
		/// <summary>
		/// The alias is the Type string without the Web prefix.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnMovingEndEventArgsDetail";
	}
}
