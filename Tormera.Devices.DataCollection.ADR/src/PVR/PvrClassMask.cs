/*
 * Holds a set number of class masks, each a four-byte array stored under its zero-based index.
 * Read refills the dictionary from arrays laid back to back in the stream, and Write emits them in
 * index order. ToString packs each array into one integer with the first byte most significant.
 */
using System.Collections.Generic;
using System.IO;
using DorriVia.Binary;

namespace Tormera.Devices.DataCollection.ADR.PVR
{
    public class PvrClassMask : IBinaryData
    {
        private readonly int _numberOfArrays;

        #region Properties

        public Dictionary<int, BYTEFieldArray> Classes { get; private set; }
        #endregion // Properties

        #region Constructor
        public PvrClassMask(Stream input, int numberOfArrays)
        {
	        _numberOfArrays = numberOfArrays;

	        Classes = new Dictionary<int, BYTEFieldArray>();
            Read(input);
        }
        #endregion // Constructor

        #region Implementation of IBinaryData
        public void Read(Stream input)
        {
            // Cleared first so that a repeated Read does not fail on Add with an existing key.
            Classes.Clear();
            for (int i = 0; i < _numberOfArrays; i++)
            {
                BYTEFieldArray array = new BYTEFieldArray(4, $"Array {i + 1}");
                array.Read(input);
                Classes.Add(i, array);
            }
        }

        public bool Write(Stream output)
        {
            for (int i = 0; i < _numberOfArrays; i++)
            {
                Classes[i].Write(output);
            }
            return (true);
        }
        #endregion // Implementation of IBinaryData

        #region Base Class Overrides
        /// <summary>
        /// Returns a formatted list of the class masks
        /// </summary>
        public override string ToString()
        {
            StringWriter writer = new StringWriter();

            writer.WriteLine(PvrClassMaskText.HeaderTitle);

            for (int i = 0; i < _numberOfArrays; i++)
            {
                var mask = 0;

                for (byte j = 0; j < 4; j++)
                {
                    // Byte j is shifted left by (3 - j) * 8 bits, so bytes 1, 0, 0, 2 give (1 <<
                    // 24) | 2 = 16777218.
                    mask |= Classes[i][j].Val << ((3 - j) * 8);
                }

                writer.Write(PvrClassMaskText.MaskFieldFormat, mask);

                writer.WriteLine(PvrClassMaskText.DescriptionFieldFormat, i + 1, _numberOfArrays);
            }

            var formattedHeader = writer.ToString();
            // Trim removes the line break left by the final WriteLine.
            return (formattedHeader.Trim());
        }
        #endregion // Base Class Overrides
    }
}
