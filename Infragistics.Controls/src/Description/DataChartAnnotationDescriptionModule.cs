/*
 * Registers, in one call, the description modules of nine chart annotation layers: crosshair,
 * category and item tooltip, category item highlight, category highlight, final value, callout,
 * data tooltip and value layers. Each layer is registered through its own module.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class DataChartAnnotationDescriptionModule
    {

        public static void Register(TypeDescriptionContext context)
        {
            CrosshairLayerDescriptionModule.Register(context);
            CategoryToolTipLayerDescriptionModule.Register(context);
            ItemToolTipLayerDescriptionModule.Register(context);
            CategoryItemHighlightLayerDescriptionModule.Register(context);
            CategoryHighlightLayerDescriptionModule.Register(context);
            FinalValueLayerDescriptionModule.Register(context);
            CalloutLayerDescriptionModule.Register(context);
            DataToolTipLayerDescriptionModule.Register(context);
            ValueLayerDescriptionModule.Register(context);
        }
    }
}
