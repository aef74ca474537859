using System.Linq;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Virtual key, returned from the IKeyboardHandler, that allows consumers to handle messages 
    /// they need to parse from keyboard input.
    /// </summary>
    public enum VirtualKey
    {
        /// <summary>
        /// Null key
        /// </summary>
        Null = 0x00,

        /// <summary>
        /// Back key
        /// </summary>
        Backspace = 0x08,

        /// <summary>
        /// Tab key
        /// </summary>
        Tab = 0x09,

        /// <summary>
        /// Enter key
        /// </summary>
        Enter = 0x0D,

        /// <summary>
        /// Up key
        /// </summary>
        Up = 0x14,

        /// <summary>
        /// Down key
        /// </summary>
        Down = 0x15,

        /// <summary>
        /// Left key
        /// </summary>
        Left = 0x16,

        /// <summary>
        /// Right key
        /// </summary>
        Right = 0x17,

        /// <summary>
        /// Timeout key
        /// </summary>
        Timeout = 0x1A,

        /// <summary>
        /// Escape key
        /// </summary>
        Escape = 0x1B,

        /// <summary>
        /// Back key
        /// </summary>
        Back = 0x20,

        /// <summary>
        /// Shift key
        /// </summary>
        Shift = 0x21,

        /// <summary>
        /// Function key
        /// </summary>
        Function = 0x22,

        /// <summary>
        /// Start key
        /// </summary>
        StartUi = 0x23,

        /// <summary>
        /// Program Key 1
        /// </summary>
        ProgramKey1 = 0x24,

        /// <summary>
        /// Program Key 2
        /// </summary>
        ProgramKey2 = 0x25,

        /// <summary>
        /// Program Key 3
        /// </summary>
        ProgramKey3 = 0x26,

        /// <summary>
        /// Program Key 4
        /// </summary>
        ProgramKey4 = 0x27,

        /// <summary>
        /// Program Key 5
        /// </summary>
        ProgramKey5 = 0x28,

        /// <summary>
        /// Delete key
        /// </summary>
        Delete = 0x7F
    }
}
