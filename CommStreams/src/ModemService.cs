/*
 * Looks up the machine's telephone modems once, at construction, with a WMI query on
 * Win32_POTSModem, and keeps one ModemDetail per result. GetAvailableModems returns a fresh array
 * copied from that cached list, so an existing instance does not see later hardware changes.
 */
using System.Collections.Generic;
using System.Management;
using Tormera.Common;

namespace Tormera.Communications
{
    public class ModemService : IModemService
    {
        private readonly List<ModemDetail> _modemDetails = new List<ModemDetail>();

        public ModemService()
        {
            // Modems are found through WMI, which exists only on Windows; elsewhere none is found.
            if (!System.OperatingSystem.IsWindows()) return;

            using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_POTSModem"))
            using (ManagementObjectCollection results = searcher.Get())
            {
                foreach (ManagementBaseObject o in results)
                {
                    using (o)
                    {
                        object attachedTo  = o["AttachedTo"];
                        object description = o["Description"];
                        // A modem described as X and attached to COM3 gives the name X (COM3) and
                        // the port COM3.
                        _modemDetails.Add(new ModemDetail($"{description} ({attachedTo})", $"{attachedTo}"));
                    }
                }
            }
        }

        public ModemDetail[] GetAvailableModems() => _modemDetails.ToArray();
    }
}
