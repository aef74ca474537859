using System;
using System.Threading.Tasks;
using Tormera.Common.Registration;

namespace Tormera.Common.WPF
{
    /// <summary>Runs work on the application's user-interface thread.</summary>
    public static class ApplicationThreadHelper
    {
        /// <summary>Runs the action there and waits for it.</summary>
        public static void Invoke(Action action)
        {
            WpfHelper.TriggerOnUiThreadAsync(action).GetAwaiter().GetResult();
        }

        public static Task InvokeAsync(Action action)
        {
            return WpfHelper.TriggerOnUiThreadAsync(action);
        }
    }
}
