/*
 * Describes a column that holds other columns. It extends WebColumnDescription with a child array,
 * a collapsible flag and a template reference string. Each setter marks its property dirty under
 * the same name that WebColumnGroupDescriptionMetadata uses as the key.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebColumnGroupDescription : WebColumnDescription
	{
		
		/// <summary>
		/// Null until set. The setter keeps the array reference, so replacing an element inside
		/// that array does not call MarkDirty.
		/// </summary>
		private WebColumnDescription[] _children;
		private bool _collapsible;
		private string _collapsibleIndicatorTemplateRef;
		
		
		[ClientName("children")]
		public WebColumnDescription[] Children
		{
			set
			{
				_children = value;
				MarkDirty("Children");
			}
			get
			{
				return _children;
			}
		}
		
		
		[ClientName("collapsible")]
		public bool Collapsible
		{
			set
			{
				_collapsible = value;
				MarkDirty("Collapsible");
			}
			get
			{
				return _collapsible;
			}
		}
		
		
		[ClientName("collapsibleIndicatorTemplateRef")]
		public string CollapsibleIndicatorTemplateRef
		{
			set
			{
				_collapsibleIndicatorTemplateRef = value;
				MarkDirty("CollapsibleIndicatorTemplateRef");
			}
			get
			{
				return _collapsibleIndicatorTemplateRef;
			}
		}
		
		
		public override string Type
		{
			get
			{
				// WebColumnLayoutDescription overrides this again, so the key depends on the
				// runtime class.
				return "WebColumnGroup";
			}
		}
		
		/// <summary>
		/// The alias drops the Web prefix from the Type string.
		/// </summary>
		[DontObfuscate]
		private static bool __canMarshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnGroup";
	}
}
