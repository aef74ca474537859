/*
 * Gives named values to whoever asks by name (name handlers, states, commands).
 */
namespace Tormera.Common
{
	public interface IParameterResolver
	{
		object GetValue(string parameterName);

		T GetValue<T>(string parameterName);
	}
}
