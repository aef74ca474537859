/*
 * Translates a Windows Forms key event into the single character the ADR device expects. Four
 * lookup tables are filled once in the constructor. GetCharacter checks them in a fixed order:
 * letters, numeric keypad, shiftable punctuation and digits, then navigation keys. A key held with
 * Alt or Control, or a key in none of the tables, yields (char)0, which callers can treat as
 * "nothing to send". The tables hold different keys, so at most one of them matches a given key
 * code.
 */
using Tormera.Devices.DataCollection.Common;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Tormera.Devices.DataCollectionGui.ADR
{
    internal class PcToAdrKeyConverter
    {
        /// <summary>
        /// Navigation and editing keys mapped to device VirtualKey values. GetCharacter returns
        /// these as their enum value cast to char.
        /// </summary>
        private readonly Dictionary<Keys, VirtualKey> _adrKeyLookup;
        /// <summary>
        /// Numeric keypad keys whose character does not depend on Shift.
        /// </summary>
        private readonly Dictionary<Keys, char> _standardKeyLookup;
        /// <summary>
        /// Letter keys mapped to their lowercase form. Case is decided later from Shift and the
        /// shift-lock flag.
        /// </summary>
        private readonly Dictionary<Keys, char> _englishAlphabetLookup;
        /// <summary>
        /// Top-row digits and punctuation keyed by whether Shift is held: false gives the plain
        /// character, true gives the shifted one, as on a US layout.
        /// </summary>
        private readonly Dictionary<Keys, Dictionary<bool, char>> _shiftableKeyLookup;

        public PcToAdrKeyConverter()
        {
            _englishAlphabetLookup = new Dictionary<Keys, char>
            {
                { Keys.A, 'a' },
                { Keys.B, 'b' },
                { Keys.C, 'c' },
                { Keys.D, 'd' },
                { Keys.E, 'e' },
                { Keys.F, 'f' },
                { Keys.G, 'g' },
                { Keys.H, 'h' },
                { Keys.I, 'i' },
                { Keys.J, 'j' },
                { Keys.K, 'k' },
                { Keys.L, 'l' },
                { Keys.M, 'm' },
                { Keys.N, 'n' },
                { Keys.O, 'o' },
                { Keys.P, 'p' },
                { Keys.Q, 'q' },
                { Keys.R, 'r' },
                { Keys.S, 's' },
                { Keys.T, 't' },
                { Keys.U, 'u' },
                { Keys.V, 'v' },
                { Keys.W, 'w' },
                { Keys.X, 'x' },
                { Keys.Y, 'y' },
                { Keys.Z, 'z' },
            };

            _shiftableKeyLookup = new Dictionary<Keys, Dictionary<bool, char>>
            {
                { Keys.Oemtilde,        new Dictionary<bool, char> { { false, '`' }, { true, '~' } } },
                { Keys.D1,              new Dictionary<bool, char> { { false, '1' }, { true, '!' } } },
                { Keys.D2,              new Dictionary<bool, char> { { false, '2' }, { true, '@' } } },
                { Keys.D3,              new Dictionary<bool, char> { { false, '3' }, { true, '#' } } },
                { Keys.D4,              new Dictionary<bool, char> { { false, '4' }, { true, '$' } } },
                { Keys.D5,              new Dictionary<bool, char> { { false, '5' }, { true, '%' } } },
                { Keys.D6,              new Dictionary<bool, char> { { false, '6' }, { true, '^' } } },
                { Keys.D7,              new Dictionary<bool, char> { { false, '7' }, { true, '&' } } },
                { Keys.D8,              new Dictionary<bool, char> { { false, '8' }, { true, '*' } } },
                { Keys.D9,              new Dictionary<bool, char> { { false, '9' }, { true, '(' } } },
                { Keys.D0,              new Dictionary<bool, char> { { false, '0' }, { true, ')' } } },
                { Keys.OemMinus,        new Dictionary<bool, char> { { false, '-' }, { true, '_' } } },
                { Keys.Oemplus,         new Dictionary<bool, char> { { false, '=' }, { true, '+' } } },
                { Keys.OemOpenBrackets, new Dictionary<bool, char> { { false, '[' }, { true, '{' } } },
                { Keys.Oem6,            new Dictionary<bool, char> { { false, ']' }, { true, '}' } } },
                { Keys.OemPipe,         new Dictionary<bool, char> { { false, '\\' }, { true, '|' } } },
                { Keys.Oem1,            new Dictionary<bool, char> { { false, ';' }, { true, ':' } } },
                { Keys.Oem7,            new Dictionary<bool, char> { { false, '\'' }, { true, '"' } } },
                { Keys.Oemcomma,        new Dictionary<bool, char> { { false, ',' }, { true, '<' } } },
                { Keys.OemPeriod,       new Dictionary<bool, char> { { false, '.' }, { true, '>' } } },
                { Keys.OemQuestion,     new Dictionary<bool, char> { { false, '/' }, { true, '?' } } },
            };

            // F1 to F4 repeat the arrow keys as Up, Down, Left and Right. Home, End, PageUp,
            // PageDown and Clear are listed but all map to VirtualKey.Null.
            _adrKeyLookup = new Dictionary<Keys, VirtualKey>
            {
                { Keys.Down,      VirtualKey.Down },
                { Keys.Up,        VirtualKey.Up },
                { Keys.Left,      VirtualKey.Left },
                { Keys.Right,     VirtualKey.Right },
                { Keys.F1,        VirtualKey.Up },
                { Keys.F2,        VirtualKey.Down },
                { Keys.F3,        VirtualKey.Left },
                { Keys.F4,        VirtualKey.Right },
                { Keys.Escape,    VirtualKey.Escape },
                { Keys.Enter,     VirtualKey.Enter },
                { Keys.Back,      VirtualKey.Back },
                { Keys.Home,      VirtualKey.Null },
                { Keys.End,       VirtualKey.Null },
                { Keys.PageUp,    VirtualKey.Null },
                { Keys.PageDown,  VirtualKey.Null },
                { Keys.Clear,     VirtualKey.Null },
            };

            _standardKeyLookup = new Dictionary<Keys, char>
            {
                { Keys.NumPad0,     '0' },
                { Keys.NumPad1,     '1' },
                { Keys.NumPad2,     '2' },
                { Keys.NumPad3,     '3' },
                { Keys.NumPad4,     '4' },
                { Keys.NumPad5,     '5' },
                { Keys.NumPad6,     '6' },
                { Keys.NumPad7,     '7' },
                { Keys.NumPad8,     '8' },
                { Keys.NumPad9,     '9' },
                { Keys.Decimal,     '.' },
                { Keys.Multiply,    '*' },
                { Keys.Divide,      '/' },
                { Keys.Subtract,    '-' },
                { Keys.Add,         '+' },
            };
        }

        /// <summary>
        /// Same as the two-argument overload with shift lock off, so Shift alone decides letter
        /// case.
        /// </summary>
        public char GetCharacter(KeyEventArgs key)
        {
            return GetCharacter(key, false);
        }

        /// <summary>
        /// Returns the character for the key. The shiftLock flag flips letter case only; the
        /// numeric keypad, punctuation and navigation keys ignore it.
        /// </summary>
        public char GetCharacter(KeyEventArgs key, bool shiftLock)
        {
            // KeyCode carries no modifier bits, so the tables can be keyed on bare keys. Modifiers
            // are read from the event's own flags.
            Keys pcKey = key.KeyCode;
            
            // Key combinations with Alt or Control are never translated, even when the bare key is
            // in a table.
            if (key.Alt || key.Control)
            {
                return (char)0;
            }

            if (_englishAlphabetLookup.TryGetValue(pcKey, out char alphaChar))
            {
                // Lowercase when Shift matches the lock, uppercase otherwise. For example, A with
                // Shift false and lock false gives 'a'. Shift true and lock false gives 'A'. Shift
                // true and lock true gives 'a' again.
                return key.Shift == shiftLock ? alphaChar : char.ToUpper(alphaChar, CultureInfo.InvariantCulture);
            }

            if (_standardKeyLookup.TryGetValue(pcKey, out char stdChar))
            {
                return stdChar;
            }

            if ((_shiftableKeyLookup.TryGetValue(pcKey, out var shiftChars)))
            {
                // Both true and false entries exist for every key in this table, so indexing by
                // key.Shift cannot miss.
                return shiftChars[key.Shift];
            }

            if (_adrKeyLookup.TryGetValue(pcKey, out var adrKey))
            {
                // The device key code travels as a char, so callers must tell it apart from
                // printable characters by value.
                return (char)adrKey;
            }

            // Unknown keys such as F5 or Tab fall through to (char)0.
            return (char)0;
        }
    }
}
