/*
 * Settings that can be copied from, and to, another settings object or the object they configure.
 */
namespace Tormera.Common
{
	public interface ISettingsObject
	{
		bool CopySettingsFrom(object source);

		bool CopySettingsTo(object destination);
	}
}
