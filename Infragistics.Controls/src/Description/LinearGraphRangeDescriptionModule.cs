/*
 * Registers only the linear graph range description; LinearGaugeCoreDescriptionModule calls this
 * during gauge registration.
 */
using System.ComponentModel;
using Infragistics.Controls.Description;

using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class LinearGraphRangeDescriptionModule
	{
		public static void Register (TypeDescriptionContext context)
		{
			LinearGraphRangeDescriptionMetadata.Register(context);

		}
	}
}
