/*
 * The settings of a scheduled task: when it next runs, when it expires, and a text form (an XML
 * fragment without a root) that Parse reads back into the same object.
 */
using System;

namespace Tormera.Common
{
    public interface ITaskSettings : ISettingsObject
    {
        DateTime NextTimeToRun { get; set; }

        DateTime Expires { get; set; }

        ExpirationOption ExpirationCondition { get; set; }

        ITaskSettings Parse(string settings);

        ITaskSettings Clone();
    }
}
