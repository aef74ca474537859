using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Enumeration for describing the type of library item.
	/// </summary>
	/// <remarks>
	/// Since data library items have different purposes (ex. representing a general type of attribute, 
	/// representing an event handler or hooking into an existing event, or representing a <see cref="sender.DataTemplate"/>), it is important
	/// to indicate what type of item one is dealing with such that different formatting/checking rules can be processed 
	/// appropriately while generating or processing said items.
	/// </remarks>
	[DontHide]
	[DontObfuscate]
	public enum CodeGenerationLibraryItemType
	{
		/// <summary>
		/// Library Item represent data of some desscription.
		/// </summary>
		Data = 0,

		/// <summary>
		/// Library item represents an event handler.
		/// </summary>
		EventHandler = 1,

		/// <summary>
		/// Library item represents a template.
		/// </summary>
		Template = 2,

		/// <summary>
		/// Library item's type is not known.
		/// </summary>
		Unknown = 3,
	}
}
