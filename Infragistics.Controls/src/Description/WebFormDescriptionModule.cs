/*
 * Registers the form-data event args, then the form; the form's own EnsureMetadata calls the event
 * args Register again when the form table is new to the context.
 */
namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebFormDescriptionModule 
	{
		public static void Register(TypeDescriptionContext context)
		{

			WebFormDataEventArgsDescriptionMetadata.Register(context);
			WebFormDescriptionMetadata.Register(context);
		}
	}
}
