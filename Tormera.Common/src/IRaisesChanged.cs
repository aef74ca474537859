using System;

namespace Tormera.Common
{
    /// <summary>
    /// A settings object that announces each change of one of its values.
    /// </summary>
    public interface IRaisesChanged
    {
        event EventHandler<SettingChangeEventArgs> Changed;
    }
}
