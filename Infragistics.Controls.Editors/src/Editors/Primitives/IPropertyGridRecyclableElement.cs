/*
 * Declares the three callbacks a recyclable element gets when it is discarded, quiesced, or
 * awakened for a grid item.
 */
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Editors.Primitives
{
    internal interface IPropertyGridRecyclableElement
    {
        void OnDiscarded();
        void OnQuiesced();
        void OnAwakened( PropertyGridItem item );
    }
}
