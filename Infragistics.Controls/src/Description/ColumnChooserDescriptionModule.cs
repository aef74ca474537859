using Infragistics.Controls.Description;


namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnChooserDescriptionModule
	{
        /// <summary>
        /// Registers this description module with the context.
        /// </summary>
        /// <param name="context">The type description context where this module will be registered.</param>
        public static void Register(TypeDescriptionContext context)
        {
            CheckboxListDescriptionModule.Register(context);
            ButtonDescriptionModule.Register(context);
            ColumnChooserDescriptionMetadata.Register(context);
		}
	}
}
