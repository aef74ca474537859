/*
 * Names three kinds of property: directly editable, expandable object, or list.
 */
namespace Infragistics.Controls.Editors
{
    internal enum PropertyKindEnum
    {
        DirectlyEditable,
        ExpandableObject,
        List
    }
}
