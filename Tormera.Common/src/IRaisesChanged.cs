/*
 * An object that tells when one of its settings has changed.
 */
using System;

namespace Tormera.Common
{
    public interface IRaisesChanged
    {
        event EventHandler<SettingChangeEventArgs> Changed;
    }
}
