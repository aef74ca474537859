using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource.Transactions
{
	/// <summary>
	/// Describes the type of event that occurred in a the TransactionService.
	/// </summary>
	/// <remarks>
	/// Enum that specifies which <see cref="TransactionEvent" /> has occurred.
	/// </remarks>
	/// <seealso cref="TransactionService" />
	[DontHide]
	[WidgetAttribute]
	public enum TransactionEvent 
	{ 

		/// <summary>
		/// A <see cref="Transaction" /> has been undone.
		/// </summary>
		Undo,

		/// <summary>
		/// A <see cref="Transaction" /> has been re-done.
		/// </summary>
		Redo,

		/// <summary>
		/// All <seealso cref="Transaction" />'s in the <see cref="TransactionService" /> have been cleared.
		/// </summary>
		Clear,

		/// <summary>
		/// A new <seealso cref="Transaction" /> has been added to the <see cref="TransactionService" />.
		/// </summary>
		Add,

		/// <summary>
		/// The current <seealso cref="Transaction" /> has been finished.
		/// </summary>
		End,

		/// <summary>
		/// A <see cref="CommitCommand" /> has been implemented during down/save operations.
		/// </summary>
		Commit
	}
}
