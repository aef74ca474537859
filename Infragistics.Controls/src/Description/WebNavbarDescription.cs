/*
 * Description for a navigation bar with no properties. Its Type returns "WebNavbar", the key under
 * which its metadata and constructor are registered.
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
    public class WebNavbarDescription : Description
    {
        public virtual string Type
        { 
			get
            {
			    return "WebNavbar";
			}
		}
    }
}
