namespace Infragistics.Controls.Description
{
	using Infragistics.Controls.Description;
	using System.Windows;

	/// <summary>
	/// Registers the description metadata of the Accordion component with a <see cref="TypeDescriptionContext" />.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontObfuscate]
	public class WebAccordionDescriptionModule
	{
		#region Static Methods

		public static void Register(TypeDescriptionContext context)
		{
			WebAccordionDescriptionMetadata.Register(context);
		}
		#endregion
	}
}
