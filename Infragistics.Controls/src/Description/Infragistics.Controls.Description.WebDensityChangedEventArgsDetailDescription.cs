/*
 * Holds the old and new display density carried by a density-change event detail, as plain
 * strings. Each setter stores the value and then passes the property's C# name to MarkDirty, so a
 * writer can tell which values were assigned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontObfuscate()]
	[DontHide()]
	public class WebDensityChangedEventArgsDetailDescription 
	    : WebBaseEventArgsDetailDescription
	{
		private string _oldDensity;
		
		
		private string _newDensity;
		
		/// <summary>
		/// The alias equals the name recorded under __qualifiedNameTS in this type's metadata.
		/// </summary>
		[DontObfuscate()]
		private static bool __marshalByValue = true;
		
		[DontObfuscate()]
		private static string __marshalByValueAlias = @"DensityChangedEventArgsDetail";
		
		public override string Type { get { return @"WebDensityChangedEventArgsDetail"; } }
		
		public WebDensityChangedEventArgsDetailDescription() : base()
		{
		}
		
		[ClientName("oldDensity")]
		public string OldDensity
		{
			get
			{
				 return _oldDensity; 
			}
			set
			{
				_oldDensity = value;
				MarkDirty("OldDensity");
			}
		}
		
		[ClientName("newDensity")]
		public string NewDensity
		{
			get
			{
				 return _newDensity; 
			}
			set
			{
				_newDensity = value;
				MarkDirty("NewDensity");
			}
		}
	}
}
