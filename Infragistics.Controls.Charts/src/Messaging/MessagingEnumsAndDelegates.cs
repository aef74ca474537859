/*
 * Declares enums for slice mouse states, mouse-button actions and button types, plus two delegate
 * shapes that each receive a single Message.
 */
using Infragistics.Controls.Charts.Util;
using System.Diagnostics.CodeAnalysis;

namespace Infragistics.Controls.Charts.Messaging
{
    internal enum SliceMouseMessageType
    {
        Exited,
        Entered,
        Hovered,
    }

    internal delegate void MessageEventHandler(Message message);

    internal delegate void MessageHandlerEventHandler(Message m);

    internal enum MouseButtonAction
    {
        Up,
        Down
    }

    internal enum MouseButtonType
    {
        Left,
        Right
    }
}
