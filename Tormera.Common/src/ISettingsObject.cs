/*
 * A settings object whose values can be copied to and from another settings object (or the
 * object that holds one). Each returns whether the copy was accepted.
 */
namespace Tormera.Common
{
    public interface ISettingsObject
    {
        bool CopySettingsFrom(object source);

        bool CopySettingsTo(object destination);
    }
}
