/*
 * Registers exporter metadata with a context through
 * WebGridToolbarExporterDescriptionMetadata.Register, which also registers the exporter's event
 * argument metadata.
 */
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class WebGridToolbarExporterDescriptionModule 
    {
        public static void Register(TypeDescriptionContext context)
        {
			WebGridToolbarExporterDescriptionMetadata.Register(context);
        }

    }
}
