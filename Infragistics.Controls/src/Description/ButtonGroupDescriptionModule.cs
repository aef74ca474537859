namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Module for registering the ButtonGroup description and related types.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ButtonGroupDescriptionModule
    {
        /// <summary>
        /// Registers the ButtonGroup and related types.
        /// </summary>
        /// <param name="context">The context into which to register the type.</param>
        public static void Register(TypeDescriptionContext context)
        {
            
            ChildContentDescriptionModule.Register(context);
            
            ButtonDescriptionModule.Register(context);
            
            ButtonGroupDescriptionMetadata.Register(context);
        }
    }
}
