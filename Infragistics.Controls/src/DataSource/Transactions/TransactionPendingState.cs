using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource.Transactions
{
	/// <summary>
	/// Describes the state of a <see cref="TransactionState"/>
	/// </summary>
	[DontHide]
	[WidgetAttribute]
	public enum TransactionPendingState
	{
		/// <summary>
		/// The TransactionState represents pending state.
		/// </summary>
		Pending = 0,

		/// <summary>
		/// The TransactionState represents accepted state.
		/// </summary>
		Accept,

		/// <summary>
		/// The TransactionState represents rejected state.
		/// </summary>
		Reject
	}
}
