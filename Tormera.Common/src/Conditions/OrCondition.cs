using System.Collections.Generic;
using System.Linq;

namespace Tormera.Common.Conditions
{
    /// <summary>
    /// True when any of its conditions is true.
    /// </summary>
    public class OrCondition : CombinedConditionBase
    {
        public OrCondition(params ICondition[] conditions)
            : base(conditions)
        {
        }

        protected override bool Combine(IReadOnlyCollection<ICondition> conditions)
        {
            return conditions.Any(c => c.Value);
        }
    }
}
