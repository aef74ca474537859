/*
 * A settings view with Revert and Apply buttons: it raises Revert and Apply when they are clicked,
 * and its EnableCondition (true while there are changes to apply) enables the buttons.
 */
using System;
using Tormera.Common.Conditions;

namespace Tormera.Common.Gui
{
    public interface IRevertAndApply
    {
        ICondition EnableCondition { get; set; }

        event EventHandler Revert;

        event EventHandler Apply;
    }
}
