/*
 * Registers the navigation drawer header item by forwarding to its metadata class, which adds the
 * constructor and metadata for "WebNavDrawerHeaderItem".
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    /// <exclude/>
    [DontObfuscate]
    public class WebNavDrawerHeaderItemDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{    
			WebNavDrawerHeaderItemDescriptionMetadata.Register(context);
            
		}
    }
}
