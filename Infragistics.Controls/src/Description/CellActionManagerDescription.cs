/*
 * Holds whether the Control and Shift keys are pressed, each under a camel-case client name, and
 * reports the fixed type name "CellActionManager". Each setter stores the new flag and then passes
 * the property's own name to MarkDirty. That happens even when the written value equals the stored
 * one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using Infragistics.Controls;
using Infragistics.Controls.Primitives;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.DataPresenter;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using DataPresenter = Infragistics.Controls.Grids;
using DataPresenterInternal = Infragistics.Controls.Grids.Internal;
using DataPresenterEvents = Infragistics.Controls.Grids.Events;
using Infragistics.Windows.DataPresenter.Internal;
using Infragistics.Windows.Internal;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
    public abstract class CellActionManagerDescription : Description
    {
        /// <summary>
        /// Returns a constant that subclasses may override; nothing in this class reads it.
        /// </summary>
        public virtual string Type { get { return "CellActionManager"; } }

        public CellActionManagerDescription() { }

        /// <summary>
        /// Both flags start false, the C# default, until a setter runs.
        /// </summary>
        private bool _isControlPressed;
        [System.Runtime.CompilerServices.ClientNameAttribute("isControlPressed")]
        public bool IsControlPressed { get { return _isControlPressed; } set { _isControlPressed = value; MarkDirty("IsControlPressed"); } }

        private bool _isShiftPressed;
        [System.Runtime.CompilerServices.ClientNameAttribute("isShiftPressed")]
        public bool IsShiftPressed { get { return _isShiftPressed; } set { _isShiftPressed = value; MarkDirty("IsShiftPressed"); } }
    }
}
