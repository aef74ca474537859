namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Provides information of available commands 
    /// </summary>
    public enum PropertyGridCommandType
    {
        /// <summary>
        /// Performs add list entry operation.
        /// </summary>
        AddListEntry,
        /// <summary>
        /// Performs remove list entry operation.
        /// </summary>
        RemoveListEntry,
        /// <summary>
        /// Performs reset property value operation.
        /// </summary>
        ResetPropertyValue,
        /// <summary>
        /// Selects the next item in a presented manner.
        /// </summary>
        SelectNextItem,
        /// <summary>
        /// Selects the previous item in a presented manner.
        /// </summary>
        SelectPreviousItem,
        /// <summary>
        /// Expands selected item.
        /// </summary>
        ExpandSelectedItem,
        /// <summary>
        /// Collapse selected item.
        /// </summary>
        CollapseSelectedItem,
        /// <summary>
        /// Expands selected item if it is collapsed and collapses the item if it is expanded.
        /// </summary>
        ToggleSelectedItemExpandedState,
        /// <summary>
        /// Places the property value in edit mode.
        /// </summary>
        EnterEditMode,
        /// <summary>
        /// Exits edit mode for editing property.
        /// </summary>
        ExitEditMode,
        /// <summary>
        /// Presents the properties using grouping by category.
        /// </summary>
        SortByCategory,
        /// <summary>
        /// Presents the properties using alphabetical sorting.
        /// </summary>
        SortAlphabetically,
        /// <summary>
        /// Toggles between view types; alphabetical and category.
        /// </summary>
        ToggleSortType,
        /// <summary>
        /// Clears the filter text.
        /// </summary>
        ClearFilterText,
        /// <summary>
        /// Toggles the focus between the filter area and non-filter area.
        /// </summary>
        ToggleFilterAreaFocus,
        /// <summary>
        /// Moves the focus to the top-most element.
        /// </summary>
        MoveToHome,
        /// <summary>
        /// Moves the focus to the bottom-most element.
        /// </summary>
        MoveToEnd,
        /// <summary>
        /// Scrolls one line up duplicating the command of the "up arrow" key in a grid.
        /// </summary>
        ScrollLineUp,
        /// <summary>
        /// Scrolls one line down duplicating the command of the "down arrow" key in a grid.
        /// </summary>
        ScrollLineDown,
        /// <summary>
        /// Scrolls one page up.
        /// </summary>
        ScrollPageUp,
        /// <summary>
        /// Scrolls one page down.
        /// </summary>
        ScrollPageDown,
        /// <summary>
        /// Instantiates an expandable object and adds it to the object.
        /// </summary>
        CreateExpandableObject,
        /// <summary>
        /// Shows the options menu.
        /// </summary>
        ShowOptionsMenu
    }
}
