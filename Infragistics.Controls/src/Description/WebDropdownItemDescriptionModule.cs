using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// A module for registering igc.ds.WebDropdownItemDescription & other related types to a TypeDescriptionContext.
    /// This is an automatically generated class.
    /// </summary>
    [Infragistics.Shared.DontObfuscate]
    public class WebDropdownItemDescriptionModule
    {
        /// <summary>
        /// Registers igc.ds.WebDropdownItemDescription & other related types to a TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context being registered to.</param>
        public static  void Register(Infragistics.Shared.TypeDescriptionContext context)
        {
        
            // Register dependencies
            WebBaseOptionLikeDescriptionModule.Register(context);
        
            // This type's own metadata:
            WebDropdownItemDescriptionMetadata.Register(context);
        }
    }
}
