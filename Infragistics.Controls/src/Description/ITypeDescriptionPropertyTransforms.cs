/*
 * Transforms a property value for a given platform and tree action.
 */
namespace Infragistics.Controls.Description
{
    internal interface ITypeDescriptionPropertyTransforms
    {
        object Transform(TypeDescriptionPlatform platform, object propertyValue, DescriptionTreeAction action);
    }
}
