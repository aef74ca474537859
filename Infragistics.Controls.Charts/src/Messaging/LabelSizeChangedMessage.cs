/*
 * Reports that a slice label changed size: the slice index, the old and new size, and whether the
 * label is an outer one.
 */
using System.Windows;

namespace Infragistics.Controls.Charts.Messaging
{
    internal class LabelSizeChangedMessage : InteractionMessage
    {
        public int SliceIndex { get; set; }
        public Size NewSize { get; set; }
        public Size OldSize { get; set; }
        public bool IsOuter { get; set; }
    }
}
