/*
 * Description object for the toolbar title element, which extends the toolbar content description
 * with a Name string. Setting Name stores it and reports "Name" through MarkDirty.
 */
using System;
using Infragistics;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{		
	[DontHide]
	[DontObfuscate]
	public class WebGridToolbarTitleDescription : WebGridToolbarContentDescription
	{
		public override string Type
		{
			get
			{
				return "WebGridToolbarTitle";
			}
		}
		
		public WebGridToolbarTitleDescription() : base()
		{
			
		}
	
		private string _name;
		
		[ClientName("name")]
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
				MarkDirty("Name");
			}
		}
	}
}
