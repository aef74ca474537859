/*
 * Defines editing of a data source through keyed updates, adds and removals, with undo and redo,
 * commit and cancel of edits, and accept or reject of pending transactions and commits identified
 * by integer IDs. Errors can be attached to a transaction and read back by ID or by key and
 * property path, and DataCommitted reports commits.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;

	/// <remarks>
	/// Object which implements this will allow database edting of it's IDataSource instance.
	/// </remarks>

	[TSWidget(DontHide=true), DontHide]
	public interface IEditableDataSource
	{
		bool IsReadOnly { get; set; }
		bool IsBatchingEnabled { get; set; }

		bool CanUndo { get; }
		bool CanRedo { get; }
		bool CanCommit { get; }

		/// <summary>
		/// Returns an int and takes an isPending flag that defaults to false, the same pattern
		/// CommitEdits uses.
		/// </summary>
		int UpdatePropertyAtKey(object[] key, string propertyPath, object value, bool isPending = false);

		void RemoveItemByKey(object[] key);

		void RemoveItem(object item);

		void AddItem(object item);

		void AcceptPendingTransaction(int transactionID);

		void RejectPendingTransaction(int transactionID);

		int CommitEdits(bool isPending = false);

		void CancelEdits();

		void AcceptPendingCommit(int commitID);

		void RejectPendingCommit(int commitID);

		void Undo();

		void Redo();

		bool HasEdit(object[] key, string propertyPath);

		bool HasDelete(object[] key);

		bool HasAdd(object item);

		/// <summary>
		/// When commitID is omitted it defaults to -1.
		/// </summary>
		DataSourceAggregatedResult[] GetAggregatedChanges(int commitID = -1);

		bool IsPendingTransaction(int transactionID);

		bool IsPendingCommit(int commitID);

		void SetTransactionError(int transactionID, string message);

		string GetTransactionErrorByKey(object[] key, string propertyPath);

		string GetTransactionErrorByID(int transactionID);

		int GetTransactionID(object[] key, string propertyPath);

		event DataSourceDataCommittedHandler DataCommitted;
	}
}
