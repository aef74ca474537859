namespace Tmg.ViewModel
{
    /// <summary>
    /// Options that user can choose when selecting multiple lanes in the Grid Selector control for restrictions
    /// </summary>
    public enum ArraySelectionOptions
    {
        AllLanesShareSameSelections,

        LaneSelectionsAreIndependent
    }
}
