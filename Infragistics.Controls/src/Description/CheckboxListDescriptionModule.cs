using Infragistics.Controls.Description;


namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class CheckboxListDescriptionModule
	{
        /// <summary>
        /// Registers this description module with the context.
        /// </summary>
        /// <param name="context">The type description context where this module will be registered.</param>
        public static void Register(TypeDescriptionContext context)
        {
            DataGridCoreDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            TemplateColumnDescriptionModule.Register(context);
            CheckboxDescriptionModule.Register(context);
            InputGroupDescriptionModule.Register(context);
            CheckboxListDescriptionMetadata.Register(context);
		}
	}
}
