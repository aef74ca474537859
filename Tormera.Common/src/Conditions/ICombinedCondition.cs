namespace Tormera.Common.Conditions
{
    /// <summary>
    /// A condition whose value comes from the conditions it holds.
    /// </summary>
    public interface ICombinedCondition : ICondition
    {
        void Add(ICondition condition);

        void Remove(ICondition condition);

        void RemoveAll();
    }
}
