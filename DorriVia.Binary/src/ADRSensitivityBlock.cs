namespace DorriVia.Binary
{
    /// <summary>
    ///     Sensitivity data structure. May be present immediately after the hardware monitor information block.
    /// </summary>
    public class ADRSensitivityBlock : AdrLengthBlock
    {
        private ADRSensitivityEntry[] mEntries;

        /// <summary>Initializes a new instance of the ADRSensitivityBlock class.</summary>
        public ADRSensitivityBlock()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the ADRSensitivityBlock class and initializes its members from the
        ///     specified source stream.
        /// </summary>
        /// <param name="iStream">Source stream.</param>
        /// <seealso cref="DorriVia.Binary.AdrLengthBlock.Read(System.IO.Stream)"/>
        public ADRSensitivityBlock(Stream iStream)
            : base(iStream)
        {
            var readStream = new MemoryStream(Data);

            int numPairs = this.Data.GetLength(0) / 2;
            mEntries = new ADRSensitivityEntry[numPairs];
            for (int i = 0; i < numPairs; ++i)
            {
                mEntries[i] = new ADRSensitivityEntry(readStream);
            }
        }
        
        /// <summary>Gets the list of Sensitivity and Deadtime entries.</summary>
        /// <value>Sensitivity and Deadtime entries.</value>
        public ADRSensitivityEntry[] Entries {
            get {
                return mEntries;
            }
        }
    }
}
