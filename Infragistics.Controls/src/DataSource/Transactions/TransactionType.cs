using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource.Transactions
{
	/// <summary>
	/// Describes the type of change represented by the <see cref="Transaction" />.
	/// </summary>
	/// <remarks>
	/// Enum that specifies the type of Transaction.
	/// </remarks>
	[DontHide]
	[WidgetAttribute]
	public enum TransactionType
	{ 

		/// <summary>
		/// The <see cref="Transaction" /> involves the addition of new data.
		/// </summary>
		Add,

		/// <summary>
		/// The <see cref="Transaction" /> involves the update of existing data.
		/// </summary>
		Update,

		/// <summary>
		/// The <see cref="Transaction" /> involves the removal of existing data.
		/// </summary>
		[TSClientName("Delete")]
		Delete
	}
}
