/*
 * Describes a filter expression that refers to a property by the string PropertyReference. It
 * extends FilterExpressionDescription, sets __marshalByValue to true and uses the alias
 * "PropertyReferenceFilterExpression", which Type also returns.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public  class PropertyReferenceFilterExpressionDescription : FilterExpressionDescription
	{
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = "PropertyReferenceFilterExpression";

		/// <summary>
		/// Any string, including null, is stored, and the setter then calls MarkDirty with
		/// "PropertyReference".
		/// </summary>
		private string _propertyReference;
		[ClientNameAttribute("propertyReference")]
		
		public string PropertyReference
		{
			get
            {
				return this._propertyReference;
			}
			set
            {
				this._propertyReference = value;
				MarkDirty("PropertyReference");
			}
		}			
		public override string Type
		{
			get 
            { 
				return "PropertyReferenceFilterExpression"; 
			}
		}
    }
}
