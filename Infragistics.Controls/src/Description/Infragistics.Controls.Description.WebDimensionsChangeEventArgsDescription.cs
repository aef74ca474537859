/*
 * Wraps a WebDimensionsChangeDetailDescription as the Detail of a dimensions-change event. The
 * setter stores the reference and marks Detail dirty, so edits made inside the detail object are
 * flagged by the detail's own setters, not here.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontObfuscate()]
	[DontHide()]
	public class WebDimensionsChangeEventArgsDescription 
	    : Description
	{
		private WebDimensionsChangeDetailDescription _detail;
		
		[DontObfuscate()]
		private static bool __marshalByValue = true;
		
		[DontObfuscate()]
		private static string __marshalByValueAlias = @"DimensionsChangeEventArgs";
		
		public virtual string Type { get { return @"WebDimensionsChangeEventArgs"; } }
		
		public WebDimensionsChangeEventArgsDescription() : base()
		{
		}
		
		[ClientName("detail")]
		public WebDimensionsChangeDetailDescription Detail
		{
			get
			{
				 return _detail; 
			}
			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}
	}
}
