/*
 * Makes a file name from named values (the file being processed, its site, station, start date and
 * so on). Handlers nest: see Tormera.Common.NameHandling.
 */
namespace Tormera.Common
{
	public interface INameHandler
	{
		string FileName(IParameterResolver parameters);
	}
}
