/*
 * Turns a value into literal text, with a flag to leave it unquoted.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;

	[DontHide, DontObfuscate]
	[ClientName("ODataLiteralEmitter")]
	public interface IODataLiteralEmitter
	{
		string EmitLiteral(object value, bool leaveUnquoted);
	}
}
