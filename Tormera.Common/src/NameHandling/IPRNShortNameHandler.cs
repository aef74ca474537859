/*
 * Marks a name handler that makes PRN short names (Dmmdd001), whose last three digits a duplicate
 * resolver may change.
 */
namespace Tormera.Common.NameHandling
{
	public interface IPRNShortNameHandler : INameHandler
	{
	}
}
