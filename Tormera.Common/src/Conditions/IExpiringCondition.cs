using System;

namespace Tormera.Common.Conditions
{
    /// <summary>
    /// A condition that holds until a moment (UTC).
    /// </summary>
    public interface IExpiringCondition : ICondition
    {
        DateTime Expiration { get; }
    }
}
