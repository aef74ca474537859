namespace Tormera.Communications
{
    public class ModemDetail
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ModemDetail"/> class.
        /// </summary>
        /// <param name="modemName">The human readable name of the modem.</param>
        /// <param name="portName">The name of the serial port associated with the modem (i.e. COM3).</param>
        internal ModemDetail(string modemName, string portName)
        {
            PortName = portName;
            ModemName = modemName;
        }

        /// <summary>
        /// Gets the human readable name of the modem.
        /// </summary>
        public string ModemName { get; init; }

        /// <summary>
        /// Gets the name of the serial port associated with the modem.
        /// </summary>
        public string PortName  { get; init; }
    }
}
