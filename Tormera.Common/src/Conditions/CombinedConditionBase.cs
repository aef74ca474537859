/*
 * Combines child conditions into one value: the constructor and Add subscribe to each child's
 * ValueChanged, every child change re-runs the subclass's Combine, and ValueChanged of this object
 * fires only when that result differs from the last one reported. The getter recomputes on every
 * read rather than using the cached result.
 */
using System;
using System.Collections.Generic;

namespace Tormera.Common.Conditions
{
    /// <summary>
    /// Holds the conditions combined, follows their changes and tells its own. Setting the value
    /// sets it on every condition held.
    /// </summary>
    public abstract class CombinedConditionBase : ICombinedCondition
    {
        private readonly List<ICondition> _conditions = new List<ICondition>();
        private bool _lastValue;

        protected CombinedConditionBase(IEnumerable<ICondition> conditions)
        {
            foreach (var condition in conditions)
            {
                _conditions.Add(condition);
                condition.ValueChanged += OnConditionChanged;
            }

            // Seeds the cached result so the first event reports a real change, not a difference
            // from the default false.
            _lastValue = Combine(_conditions);
        }

        public bool Value
        {
            get => Combine(_conditions);
            set
            {
                // A snapshot, because each child set may raise this object's ValueChanged, whose
                // handlers may Add or Remove while the loop runs.
                foreach (var condition in _conditions.ToArray())
                {
                    condition.Value = value;
                }

                Evaluate();
            }
        }

        public event EventHandler ValueChanged;

        public void Add(ICondition condition)
        {
            _conditions.Add(condition);
            condition.ValueChanged += OnConditionChanged;
            Evaluate();
        }

        public void Remove(ICondition condition)
        {
            // A condition not held is ignored; with duplicates, only one occurrence and one
            // subscription go.
            if (_conditions.Remove(condition))
            {
                condition.ValueChanged -= OnConditionChanged;
                Evaluate();
            }
        }

        public void RemoveAll()
        {
            foreach (var condition in _conditions)
            {
                condition.ValueChanged -= OnConditionChanged;
            }

            _conditions.Clear();
            Evaluate();
        }

        protected abstract bool Combine(IReadOnlyCollection<ICondition> conditions);

        private void OnConditionChanged(object sender, EventArgs e)
        {
            Evaluate();
        }

        private void Evaluate()
        {
            var value = Combine(_conditions);
            if (value != _lastValue)
            {
                _lastValue = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
