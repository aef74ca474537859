/*
 * Description for a navigation drawer item, reported as "WebNavDrawerItem", with Disabled and
 * Active flags. Each setter stores the new value and calls MarkDirty with the property name, the
 * same name used as the metadata key.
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
    public class WebNavDrawerItemDescription : Description
    {
        
        
        
        public virtual string Type
        { 
			get
            {
			    return "WebNavDrawerItem";
			}
		}
        
        
        [ClientName("disabled")]
        public bool Disabled
        {
            get
			{
			    return _disabled;
			}
            set
			{
			    _disabled = value;
				MarkDirty("Disabled");
			}
		}
        private bool _disabled;
        
        
        /// <summary>
        /// Reads false until set. Nothing here links Active to Disabled, so both can be true at
        /// once.
        /// </summary>
        [ClientName("active")]
        public bool Active
        {
            get
			{
			    return _active;
			}
            set
			{
			    _active = value;
				MarkDirty("Active");
			}
		}
        private bool _active;
	}
}
