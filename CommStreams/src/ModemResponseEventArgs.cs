using Tormera.Common;

namespace Tormera.Communications
{
    /// <summary>
    ///     Provides the response (from the modem) to a previously queued command.
    /// </summary>
    public class ModemResponseEventArgs : EventArgs<ModemResponse>
    {
        public ModemResponseEventArgs(ModemResponse value) : base(value)
        {
        }

        public ModemResponseEventArgs(ModemResponse value, string fullResponse) : base(value)
        {
            FullResponse = fullResponse;
        }

        public string FullResponse { get; }
    }
}
