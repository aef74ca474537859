/*
 * Builds the property grid's keyboard command table and hands it to the CommandsHelper base at
 * construction. GetCommandWrappers maps key gestures to PropertyGridCommandType values, each gated
 * by required and disallowed PropertyGridStates flags and a modifier mask. GetMinimumStates gives
 * each listed command the grid states it needs regardless of which key triggers it. Both tables
 * store the state flags as long bitmasks, so the flag values of PropertyGridStates must fit in a
 * long. The class keeps no fields of its own; both tables are built by static methods.
 */
using System.Collections.Generic;
using Infragistics.Controls.Primitives;
using System.Windows;
using System.Windows.Input;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Internal;
using Infragistics.Windows.Automation.Peers.PropertyGrid;

namespace Infragistics.Controls.Editors.Primitives
{
    #region PropertyGridCommandsHelper Class

    internal class PropertyGridCommandsHelper : CommandsHelper<PropertyGridCommandType>
    {
        #region Member Vars

        #endregion //Member Vars

        #region Constructor
        /// <summary>
        /// Both static builders run on every construction, so each helper instance gets freshly
        /// built arrays.
        /// </summary>
        internal PropertyGridCommandsHelper()
            : base(GetCommandWrappers(), GetMinimumStates())
        {

        }
        #endregion //Constructor

        #region Methods
        /// <summary>
        /// Returns a list of command definitions that define the minimum command states
        /// for the commands.
        /// </summary>
        /// <returns></returns>
        private static CommandsHelper<PropertyGridCommandType>.CommandDefinition[] GetMinimumStates()
        {
            List<CommandsHelper<PropertyGridCommandType>.CommandDefinition> definitions
                = new List<CommandsHelper<PropertyGridCommandType>.CommandDefinition>();

            // None of these definitions disallows any state; each only lists the flags a command
            // needs, here a selected item for both selection commands.
            AddDefinitions(definitions, PropertyGridStates.None, PropertyGridStates.HasSelectedItem,
                new PropertyGridCommandType[] { PropertyGridCommandType.SelectNextItem, PropertyGridCommandType.SelectPreviousItem });

            AddDefinitions(definitions, PropertyGridStates.None, PropertyGridStates.SelectedItemIsExpandable,
                new PropertyGridCommandType[] { PropertyGridCommandType.ExpandSelectedItem, PropertyGridCommandType.CollapseSelectedItem, PropertyGridCommandType.ToggleSelectedItemExpandedState });

            // Required flags are OR-ed together, so EnterEditMode needs all of them at once: the
            // selected property must be directly editable and also not already in edit mode.
            AddDefinitions(definitions, PropertyGridStates.None, PropertyGridStates.SelectedPropertyIsDirectlyEditable | PropertyGridStates.SelectedPropertyIsNotInEditMode,
                new PropertyGridCommandType[] { PropertyGridCommandType.EnterEditMode });

            AddDefinitions(definitions, PropertyGridStates.None, PropertyGridStates.SelectedPropertyIsInEditMode,
                new PropertyGridCommandType[] { PropertyGridCommandType.ExitEditMode });

            // Home, End and all four scroll commands share one requirement: the grid must have
            // items it can display.
            AddDefinitions(definitions, PropertyGridStates.None, PropertyGridStates.HasDisplayableItems,
                new PropertyGridCommandType[] { PropertyGridCommandType.MoveToHome, PropertyGridCommandType.MoveToEnd,
                                    PropertyGridCommandType.ScrollLineUp, PropertyGridCommandType.ScrollLineDown,
                                    PropertyGridCommandType.ScrollPageUp, PropertyGridCommandType.ScrollPageDown});

            AddDefinitions(definitions, PropertyGridStates.None, PropertyGridStates.FilterAreaIsVisible,
                new PropertyGridCommandType[] { PropertyGridCommandType.ToggleFilterAreaFocus});


            return definitions.ToArray();
        }

        private static void AddDefinitions(List<CommandsHelper<PropertyGridCommandType>.CommandDefinition> definitions,
            PropertyGridStates disallowed, PropertyGridStates required, params PropertyGridCommandType[] commands)
        {
            // The flags are widened to long once here, so every command in the list gets the same
            // pair of masks; an empty commands array adds no definition.
            long disallowedBits = (long)disallowed;
            long requiredBits = (long)required;
            foreach (PropertyGridCommandType iter in commands)
            {
                definitions.Add(new CommandsHelper<PropertyGridCommandType>.CommandDefinition(iter, disallowedBits, requiredBits));
            }
        }

        private static CommandsHelper<PropertyGridCommandType>.CommandWrapper[] GetCommandWrappers()
        {
            List<CommandsHelper<PropertyGridCommandType>.CommandWrapper> wrappers = new List<CommandsHelper<PropertyGridCommandType>.CommandWrapper>();

            // One command can have several wrappers for the same key, each with a different state
            // set; any matching set is enough. Right selects the next item when a category is
            // expanded, or when a property is either not expandable or already expanded.
            Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Down, requiredStates: PropertyGridStates.HasSelectedItem );
            Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Right, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsExpanded | PropertyGridStates.SelectedItemIsCategory);
            Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Right, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsNotExpandable | PropertyGridStates.SelectedItemIsProperty);
            Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Right, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsExpanded | PropertyGridStates.SelectedItemIsProperty);

            Add(wrappers, PropertyGridCommandType.SelectPreviousItem, Key.Up, requiredStates: PropertyGridStates.HasSelectedItem);
            // Left selects the previous item only when the selected item is collapsed; when it is
            // expanded, Left maps to CollapseSelectedItem instead.
            Add(wrappers, PropertyGridCommandType.SelectPreviousItem, Key.Left, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsCollapsed | PropertyGridStates.SelectedItemIsCategory);
            Add(wrappers, PropertyGridCommandType.SelectPreviousItem, Key.Left, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsCollapsed | PropertyGridStates.SelectedItemIsProperty);

            Add(wrappers, PropertyGridCommandType.ExpandSelectedItem, Key.Add, requiredStates: PropertyGridStates.SelectedItemIsExpandable | PropertyGridStates.SelectedItemIsCollapsed);
            // The key is shared with SelectNextItem above. For an expandable, collapsed item none
            // of the three SelectNextItem Right entries applies: the category one needs it
            // expanded, and the property ones need it expanded or not expandable. Right therefore
            // expands the item.
            Add(wrappers, PropertyGridCommandType.ExpandSelectedItem, Key.Right, requiredStates: PropertyGridStates.SelectedItemIsExpandable | PropertyGridStates.SelectedItemIsCollapsed);

            Add(wrappers, PropertyGridCommandType.CollapseSelectedItem, Key.Subtract, requiredStates: PropertyGridStates.SelectedItemIsExpandable | PropertyGridStates.SelectedItemIsExpanded);
            Add(wrappers, PropertyGridCommandType.CollapseSelectedItem, Key.Left, requiredStates: PropertyGridStates.SelectedItemIsExpandable | PropertyGridStates.SelectedItemIsExpanded);

            // Ctrl+Space toggles an expandable item whatever its current expanded state.
            Add(wrappers, PropertyGridCommandType.ToggleSelectedItemExpandedState, Key.Space, ModifierKeys.Control, requiredStates: PropertyGridStates.SelectedItemIsExpandable);

            Add(wrappers, PropertyGridCommandType.EnterEditMode, Key.F2, requiredStates: PropertyGridStates.SelectedPropertyIsDirectlyEditable, disallowedStates: PropertyGridStates.SelectedPropertyIsInEditMode);

            // F2 and Escape use opposite edit-mode flags, so at most one of the two can match for
            // the selected property.
            Add(wrappers, PropertyGridCommandType.ExitEditMode, Key.Escape, requiredStates: PropertyGridStates.SelectedPropertyIsInEditMode, disallowedStates: PropertyGridStates.SelectedPropertyIsNotInEditMode);

            // With no state arguments, both state masks are None, so Ctrl+S has no state
            // condition.
            Add(wrappers, PropertyGridCommandType.ToggleSortType, Key.S, ModifierKeys.Control);

            Add(wrappers, PropertyGridCommandType.ClearFilterText, Key.F, ModifierKeys.Control | ModifierKeys.Shift);
            // Plain Ctrl+F gets the default modifier mask Alt|Shift|Windows, which excludes Shift.
            // This keeps Ctrl+Shift+F for ClearFilterText apart from this entry.
            Add(wrappers, PropertyGridCommandType.ToggleFilterAreaFocus, Key.F, ModifierKeys.Control);

            Add(wrappers, PropertyGridCommandType.MoveToHome, Key.Home);
            // Home and Ctrl+Home are registered separately because each wrapper's default mask
            // excludes every modifier it does not require.
            Add(wrappers, PropertyGridCommandType.MoveToHome, Key.Home, ModifierKeys.Control);

            Add(wrappers, PropertyGridCommandType.MoveToEnd, Key.End);
            Add(wrappers, PropertyGridCommandType.MoveToEnd, Key.End, ModifierKeys.Control);

            // Shift+Up scrolls, while plain Up selects. The Up wrapper's default mask includes
            // Shift, which keeps the two apart.
            Add(wrappers, PropertyGridCommandType.ScrollLineUp, Key.Up, ModifierKeys.Shift);
            Add(wrappers, PropertyGridCommandType.ScrollLineDown, Key.Down, ModifierKeys.Shift);

            Add(wrappers, PropertyGridCommandType.ScrollPageUp, Key.PageUp);
            Add(wrappers, PropertyGridCommandType.ScrollPageDown, Key.PageDown);

            // Tab moves to the next item when the selected property is not being edited, or when
            // the selected item is a category.
            Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Tab, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedPropertyIsNotInEditMode);
            Add(wrappers, PropertyGridCommandType.SelectNextItem, Key.Tab, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsCategory);

            Add(wrappers, PropertyGridCommandType.SelectPreviousItem, Key.Tab, ModifierKeys.Shift, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedPropertyIsNotInEditMode);
            Add(wrappers, PropertyGridCommandType.SelectPreviousItem, Key.Tab, ModifierKeys.Shift, requiredStates: PropertyGridStates.HasSelectedItem | PropertyGridStates.SelectedItemIsCategory);

            return wrappers.ToArray();
        }

        private static void Add(List<CommandsHelper<PropertyGridCommandType>.CommandWrapper> wrappers,
            PropertyGridCommandType cmd, Key key, ModifierKeys requiredModifier = ModifierKeys.None, ModifierKeys? disallowedModifiers = null,
            PropertyGridStates requiredStates = PropertyGridStates.None, PropertyGridStates disallowedStates = PropertyGridStates.None, bool exitEndMode = false /* ignored - left for legacy reasons */)
        {
            // When no mask is given, it is every modifier except the required ones. For example,
            // requiredModifier Control gives (Control|Alt|Shift|Windows) & ~Control =
            // Alt|Shift|Windows.
            ModifierKeys modifierMask = disallowedModifiers ?? ((ModifierKeys.Control | ModifierKeys.Alt | ModifierKeys.Shift | ModifierKeys.Windows) & ~requiredModifier);



            // The key gesture carries only the required modifier. The state flags are widened to
            // long here, the same way AddDefinitions does it.
            wrappers.Add(new CommandsHelper<PropertyGridCommandType>.CommandWrapper(cmd, (long)disallowedStates, (long)requiredStates,
                new CommandsHelper<PropertyGridCommandType>.KeyGesture(key, requiredModifier), modifierMask));
        }
        #endregion //Methods
    }

    #endregion //PropertyGridCommandsHelper Class
} // Infragistics.Controls.Editors.Primitives
