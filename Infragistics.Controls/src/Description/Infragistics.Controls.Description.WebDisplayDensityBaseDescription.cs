/*
 * Holds a component's display density and the client reference for its densityChanged event, both
 * as strings. Each property is marked dirty by its C# name when assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontObfuscate()]
	[DontHide()]
	public class WebDisplayDensityBaseDescription 
	    : Description
	{
		private string _displayDensity;
		
		
		private string _densityChanged;
		
		
		public virtual string Type { get { return @"WebDisplayDensityBase"; } }
		
		public WebDisplayDensityBaseDescription() : base()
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
		/// The backing field drops the Ref suffix, but the dirty name and the client name keep it.
		/// </summary>
		[NativeProperty()]
		[ClientName("densityChangedRef")]
		public string DensityChangedRef
		{
			get
			{
				 return _densityChanged; 
			}
			set
			{
				_densityChanged = value;
				MarkDirty("DensityChangedRef");
			}
		}
	}
}
