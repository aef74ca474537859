/*
 * Declares a contract for attributes that expose a read-only intent string.
 */
namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// IDataIntentAttribute
	/// </summary>
	public interface IDataIntentAttribute
	{
		string Intent
		{
			get;
		}
	}
}
