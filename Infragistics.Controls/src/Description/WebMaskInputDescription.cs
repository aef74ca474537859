/*
 * Concrete mask input description, reported as "WebMaskInput", that adds ValueMode, Value and Mask
 * string properties to the inherited Prompt. Each setter stores the value and then calls MarkDirty
 * with the property name. That name is also the key used in WebMaskInputDescriptionMetadata.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <exclude/>
    [DontHide]
    [DontObfuscate]
    public class WebMaskInputDescription : WebMaskInputBaseDescription
    {
        
        
        
        public override string Type
        { 
			get
            {
			    return "WebMaskInput";
			}
		}
        
        
        [ClientName("valueMode")]
        public string ValueMode
        {
            get
			{
			    return _valueMode;
			}
            set
			{
			    _valueMode = value;
				// ValueMode is a plain string here. The metadata lists the names Raw and
				// WithFormatting for it, but this setter accepts any text, including null.
				MarkDirty("ValueMode");
			}
		}private string _valueMode;
        
        
        [ClientName("value")]
        public string Value
        {
            get
			{
			    return _value;
			}
            set
			{
			    _value = value;
				MarkDirty("Value");
			}
		}
        private string _value;
        
        [ClientName("mask")]
        public string Mask
        {
            get
			{
			    return _mask;
			}
            set
			{
			    _mask = value;
				MarkDirty("Mask");
			}
		}private string _mask;
	}
}
