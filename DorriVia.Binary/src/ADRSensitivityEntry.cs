namespace DorriVia.Binary
{
    /// <summary>
    ///     Represents an ADR sensitivity entry. It contains a value for the sensitivity for a sensor and the
    ///     corresponding deadtime value.
    /// </summary>
    public class ADRSensitivityEntry
    {
        private int mSensitivity;
        private int mDeadtime;

        /// <summary>Initializes a new instance of the ADRSensitivityEntry class.</summary>
        public ADRSensitivityEntry()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the ADRSensitivityEntry class from the specified source stream.
        /// </summary>
        /// <param name="iStream">Source stream.</param>
        public ADRSensitivityEntry(Stream iStream)
        {
            mSensitivity = iStream.ReadByte();
            mDeadtime = iStream.ReadByte();
        }

        /// <summary>Gets the sensitivity.</summary>
        /// <value>Sensitivity.</value>
        public int Sensitivity
        {
            get {
                return mSensitivity;
            }
        }

        /// <summary>Gets the deadtime.</summary>
        /// <value>Deadtime, in mS.</value>
        public int Deadtime
        {
            get {
                return mDeadtime;
            }
        }

    }
}
