using System;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Contains values indicating which values are active at which moment when using <see cref="XamPropertyGrid"/>.
    /// </summary>
    [Flags]
    public enum PropertyGridStates : long
    {
        /// <summary>
        /// The grid has a selected item.
        /// </summary>
        HasSelectedItem = 1,
        /// <summary>
        /// The grid has a selected item which is expandable.
        /// </summary>
        SelectedItemIsExpandable = 2,
        /// <summary>
        /// The grid has a selected item which is not expandable.
        /// </summary>
        SelectedItemIsNotExpandable = 4,
        /// <summary>
        /// The grid has a selected item which is in the expanded state.
        /// </summary>
        SelectedItemIsExpanded = 8,
        /// <summary>
        /// The grid has a selected item which is in the collapsed state.
        /// </summary>
        SelectedItemIsCollapsed = 16,
        /// <summary>
        /// The grid has a selected item which is a <see cref="PropertyGridProperty"/>.
        /// </summary>
        SelectedItemIsProperty = 32,
        /// <summary>
        /// The grid has a selected item which is a <see cref="PropertyGridCategory"/>.
        /// </summary>
        SelectedItemIsCategory = 64,
        /// <summary>
        /// The grid has a selected <see cref="PropertyGridProperty"/> which has an editor that can be opened in the same visual space as the property value display.
        /// </summary>
        SelectedPropertyIsDirectlyEditable = 128,
        /// <summary>
        /// The grid has a selected <see cref="PropertyGridProperty"/> which is currently in edit mode.
        /// </summary>
        SelectedPropertyIsInEditMode = 256,
        /// <summary>
        /// The grid has a selected <see cref="PropertyGridProperty"/> which is not currently in edit mode.
        /// </summary>
        SelectedPropertyIsNotInEditMode = 512,
        /// <summary>
        /// The list of displayable items has a count greater than 0.
        /// </summary>
        HasDisplayableItems = 1024,
        /// <summary>
        /// The filter area is visible.
        /// </summary>
        FilterAreaIsVisible = 2048,
        /// <summary>
        /// Indicates all values are active.
        /// </summary>
        All = 0xFFFFFFFF,
    }
}
