using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource.Transactions
{
	/// <summary>
	/// Represents the event handlers that are executed in the event that
	/// the state of the TransactionService has changed.
	/// </summary>
	/// <seealso cref="TransactionService" />
	/// <seealso cref="TransactionEvent" />
	public delegate void TransactionServiceStateChanged(TransactionEvent eventType, object eventData);
}
