/*
 * Tests for the condition classes. A ConditionBasedAction starts and aborts as its SimpleCondition
 * changes, and OR and AND conditions follow the conditions they hold. A NotZeroCondition acts as a
 * use counter, and the extension that writes a TimeSpan in words is checked. Each fact builds its
 * own objects and shares no state.
 */
using System;
using Tormera.Common.Conditions;
using Tormera.Core;
using Xunit;

namespace Tormera.Tests.Core
{
    public class ConditionTests
    {
        [Fact]
        public void ConditionBasedActionFollowsTheCondition()
        {
            // As the scheduler service uses it: start while licensed, abort when the licence ends.
            var licensed = new SimpleCondition(true);
            var started = 0;
            var aborted = 0;
            var action = new ConditionBasedAction(licensed, () => started++, () => aborted++);

            // While the condition is true, this runs only the start action, so started becomes 1.
            action.PerformCurrentAction();
            licensed.Value = false;
            // Setting the same false value a second time must not run the abort again, so the test
            // expects exactly one abort.
            licensed.Value = false;

            Assert.Equal(1, started);
            Assert.Equal(1, aborted);
        }

        [Fact]
        public void CombinedConditionsFollowTheConditionsTheyHold()
        {
            var first = new SimpleCondition(false);
            var second = new SimpleCondition(true);
            var any = new OrCondition();
            var both = new AndCondition(first, second);
            var anyChanges = 0;
            // Counts every change of the OR's value; the trace for the expected total is at the
            // final assert.
            any.ValueChanged += (s, e) => anyChanges++;

            any.Add(first);
            Assert.False(any.Value);
            any.Add(second);
            Assert.True(any.Value);
            Assert.False(both.Value);

            first.Value = true;
            Assert.True(both.Value);

            any.Remove(second);
            // Setting the OR's value to false is expected to reach the conditions it still holds:
            // first turns false, while second, already removed, stays true.
            any.Value = false;
            Assert.False(first.Value);
            Assert.True(second.Value);
            Assert.False(any.Value);
            any.RemoveAll();
            second.Value = false;
            // The OR changes twice: false to true when second is added, and true to false at the
            // explicit reset. Once RemoveAll has run, changing second no longer counts.
            Assert.Equal(2, anyChanges);
        }

        [Fact]
        public void NotZeroConditionCountsUsers()
        {
            var inUse = new NotZeroCondition();
            inUse.Increment();
            inUse.Increment();
            inUse.Decrement();
            // Two increments and one decrement leave a count of 1, so the value is true.
            Assert.True(inUse.Value);
            inUse.Decrement();
            Assert.False(inUse.Value);
            // Decrementing past zero still reports false.
            inUse.Decrement();
            Assert.False(inUse.Value);
        }

        [Fact]
        public void VerboseTimeSpansUseTheCoreResources()
        {
            // The expected texts come from the core resources. A half day below Days resolution is
            // dropped, and a negative span under an hour gets a leading minus.
            Assert.Equal("1 hours, 30 minutes", TimeSpan.FromMinutes(90).ToVerboseString(TimeSpanVerboseResolution.Minutes));
            Assert.Equal("2 days", TimeSpan.FromDays(2.5).ToVerboseString(TimeSpanVerboseResolution.Days));
            Assert.Equal("-less than an hour", TimeSpan.FromMinutes(-5).ToVerboseString(TimeSpanVerboseResolution.Hours, true));
        }
    }
}
