/*
 * An editor for one settings object, which tells when the user has changed it.
 */
namespace Tormera.Common
{
    public interface ISettingsControl : IRaisesChanged
    {
        object SettingsObject { get; set; }
    }
}
