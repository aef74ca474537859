using System.Collections.Generic;
using System.Linq;

namespace Tormera.Common.Conditions
{
    /// <summary>
    /// True when all of its conditions are true.
    /// </summary>
    public class AndCondition : CombinedConditionBase
    {
        public AndCondition(params ICondition[] conditions)
            : base(conditions)
        {
        }

        protected override bool Combine(IReadOnlyCollection<ICondition> conditions)
        {
            return conditions.All(c => c.Value);
        }
    }
}
