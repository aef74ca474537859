using System;

namespace Tormera.Common.Conditions
{
    /// <summary>
    /// A true/false state that tells its observers when it changes.
    /// </summary>
    public interface ICondition
    {
        bool Value { get; set; }

        event EventHandler ValueChanged;
    }
}
