/*
 * How important a status report is, from least to most.
 */
namespace Tormera.Common
{
	public enum StatusLevel
	{
		Debug,
		Info,
		Information = Info,
		Warning,
		Error,
		Fatal
	}
}
