/*
 * A store of named values that can be read back by name.
 */
namespace Tormera.Common
{
	public interface IContext : IParameterResolver
	{
		void SetValue(string parameterName, object theValue);
	}
}
