/*
 * Mirrors WebDisplayDensityBaseDescription under the type name WebDisplayDensityBaseElement, with
 * the event reference named onDensityChangedRef instead of densityChangedRef. Each setter stores
 * the value and marks the property dirty by its C# name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontObfuscate()]
	[DontHide()]
	public class WebDisplayDensityBaseElementDescription 
	    : Description
	{
		private string _displayDensity;
		
		
		private string _onDensityChanged;
		
		
		public virtual string Type { get { return @"WebDisplayDensityBaseElement"; } }
		
		public WebDisplayDensityBaseElementDescription() : base()
		{
		}
		
		[ClientName("displayDensity")]
		public string DisplayDensity
		{
			get
			{
				 return _displayDensity; 
			}
			set
			{
				_displayDensity = value;
				MarkDirty("DisplayDensity");
			}
		}
		
		/// <summary>
		/// This string is the client-side event reference that the metadata records as
		/// onDensityChanged.
		/// </summary>
		[NativeProperty()]
		[ClientName("onDensityChangedRef")]
		public string OnDensityChangedRef
		{
			get
			{
				 return _onDensityChanged; 
			}
			set
			{
				_onDensityChanged = value;
				MarkDirty("OnDensityChangedRef");
			}
		}
	}
}
