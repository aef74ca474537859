/*
 * Lists property update and reset, and item insert, replace, remove and clear actions.
 */
namespace Infragistics.Controls.Description
{
	internal enum DescriptionTreeActionType
	{
        UpdateProperty,

        ResetProperty,
        
		InsertItem,

        ReplaceItem,

        RemoveItem,

        ClearItems,
    }
}
