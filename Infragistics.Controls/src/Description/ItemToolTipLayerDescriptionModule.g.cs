namespace Infragistics.Controls.Description
{
    using Controls;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Token class used with client/server type generation for ItemToolTipLayer
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class ItemToolTipLayerDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ItemToolTipLayerDescriptionMetadata.Register(context);
        }
    }
}
