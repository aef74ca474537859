/*
 * Registers the list panel description, which in turn registers its event-argument types on a
 * context that has not yet seen it.
 */
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;

using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class ListPanelDescriptionModule
	{
		public static void Register (TypeDescriptionContext context)
		{
			ListPanelDescriptionMetadata.Register(context);

		}
	}
}
