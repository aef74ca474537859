/*
 * Registers the navigation drawer by forwarding to WebNavDrawerDescriptionMetadata.Register; no
 * other module or dependent metadata is registered here.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    /// <exclude/>
    [DontObfuscate]
    public class WebNavDrawerDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{    
			WebNavDrawerDescriptionMetadata.Register(context);
            
		}
    }
}
