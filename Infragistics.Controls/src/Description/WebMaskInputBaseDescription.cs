/*
 * Abstract description for mask-based inputs that adds a Prompt property on top of
 * WebInputBaseDescription. It overrides Type with "WebMaskInputBase", the same key its metadata
 * class registers under.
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
    public abstract class WebMaskInputBaseDescription : WebInputBaseDescription
    {
        public WebMaskInputBaseDescription()
        {
        }
        
        
        public override string Type
        { 
			get
            {
			    return "WebMaskInputBase";
			}
		}
        
        [ClientName("prompt")]
        public string Prompt
        {
            get
			{
			    return _prompt;
			}
            set
			{
			    _prompt = value;
				// Called on every set, even when the value is unchanged. "Prompt" is also the key
				// used for this property in the metadata.
				MarkDirty("Prompt");
			}
		}private string _prompt;
	}
}
