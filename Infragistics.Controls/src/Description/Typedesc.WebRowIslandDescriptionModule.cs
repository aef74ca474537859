using Infragistics.Controls.Editors;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Output;
using Infragistics.Controls.Scheduling;
using Infragistics.Utility;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate()]
	public class WebRowIslandDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// Dependent modules are not referenced here because
			// they are referenced from the descriptors that
			// depend on them.
			WebRowIslandDescriptionMetadata.Register(context);
		}
	}
}
