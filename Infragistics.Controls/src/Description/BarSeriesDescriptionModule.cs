/*
 * Registers bar series descriptions by forwarding the context to
 * BarSeriesDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class BarSeriesDescriptionModule
    {
		public static void Register(TypeDescriptionContext context)
		{
			BarSeriesDescriptionMetadata.Register(context);
		}
	}
} // Infragistics.Controls.Description
