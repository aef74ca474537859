/*
 * A name handler that builds on the name made by the handler nested inside it.
 */
namespace Tormera.Common.NameHandling
{
	public interface INestedNameHandler : INameHandler
	{
		INameHandler InnerHandler { get; set; }
	}
}
