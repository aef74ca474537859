/*
 * Describes the expand state of a grouped row as an Expanded flag and a Hierarchy array of group
 * keys. The array setter stores the reference it is given and marks "Hierarchy" dirty. Changing an
 * element inside the array calls no setter, so that change is not reported through MarkDirty.
 */
using System;
using Infragistics;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontHide]
	[DontObfuscate]
	public class WebGroupByExpandStateDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebGroupByExpandState";
			}
		}
		
		public WebGroupByExpandStateDescription() : base()
		{
			
		}
	
		private bool _expanded;
		
		[ClientName("expanded")]
		public bool Expanded
		{
			get
			{
				return _expanded;
			}
			set
			{
				_expanded = value;
				MarkDirty("Expanded");
			}
		}
	
		private WebGroupByKeyDescription[] _hierarchy;
		
		[ClientName("hierarchy")]
		public WebGroupByKeyDescription[] Hierarchy
		{
			get
			{
				return _hierarchy;
			}
			set
			{
				_hierarchy = value;
				MarkDirty("Hierarchy");
			}
		}
	}
}
