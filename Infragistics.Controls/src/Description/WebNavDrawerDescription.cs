/*
 * Description for a navigation drawer, reported as "WebNavDrawer", with a Position string and an
 * Open flag. Each setter stores the value and calls MarkDirty with the property name.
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
    public class WebNavDrawerDescription : Description
    {
        
        
        public virtual string Type
        { 
			get
            {
			    return "WebNavDrawer";
			}
		}
        
        
        [ClientName("position")]
        public string Position
        {
            get
			{
			    return _position;
			}
            set
			{
			    _position = value;
				MarkDirty("Position");
			}
		}private string _position;
        
        
        /// <summary>
        /// Until set, Open reads false. Assigning false explicitly still marks it dirty, because
        /// the setter never compares values.
        /// </summary>
        [ClientName("open")]
        public bool Open
        {
            get
			{
			    return _open;
			}
            set
			{
			    _open = value;
				MarkDirty("Open");
			}
		}private bool _open;
	}
}
