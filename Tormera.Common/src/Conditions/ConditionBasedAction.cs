using System;

namespace Tormera.Common.Conditions
{
    /// <summary>
    /// Performs one action while a condition holds and another when it does not: once when
    /// asked (<see cref="PerformCurrentAction"/>), then on each change of the condition (a
    /// licence that expires stops what it started).
    /// </summary>
    public class ConditionBasedAction
    {
        private readonly ICondition _condition;
        private readonly Action _whenTrue;
        private readonly Action _whenFalse;

        public ConditionBasedAction(ICondition condition, Action whenTrue, Action whenFalse)
        {
            _condition = condition ?? throw new ArgumentNullException(nameof(condition));
            _whenTrue = whenTrue;
            _whenFalse = whenFalse;
            _condition.ValueChanged += (sender, args) => PerformCurrentAction();
        }

        public void PerformCurrentAction()
        {
            if (_condition.Value)
            {
                _whenTrue?.Invoke();
            }
            else
            {
                _whenFalse?.Invoke();
            }
        }
    }
}
