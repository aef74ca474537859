namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PropertyEditorDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            InputGroupDescriptionModule.Register( context );
            CheckboxDescriptionModule.Register( context );
            ButtonDescriptionModule.Register( context );
            DataGridCoreDescriptionModule.Register( context );
            MultiColumnComboBoxDescriptionModule.Register( context );
            NumericColumnDescriptionModule.Register( context );
            DateTimeColumnDescriptionModule.Register( context );
            ImageColumnDescriptionModule.Register( context );
            TextColumnDescriptionModule.Register( context );
            TemplateColumnDescriptionModule.Register( context );
            PropertyEditorPropertyDescriptionDescriptionModule.Register( context );
            PropertyEditorDescriptionMetadata.Register( context );
        }
    }
}
