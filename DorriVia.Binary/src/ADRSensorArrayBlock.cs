using System.Globalization;
using Tormera.Common.Localization;
using DorriVia.Binary.Properties;

namespace DorriVia.Binary
{
    /// <summary>
    ///     Describes the configuration of the system's sensor arrays. May be present immediately after the
    ///     Sensitivity Structure Information.
    /// </summary>
    public class ADRSensorArrayBlock : AdrLengthBlock
    {
        private ADRSensorArrayType[] _arrays;
        /// <summary>Initializes a new instance of the ADRSensorArrayBlock class.</summary>
        public ADRSensorArrayBlock()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the ADRSensorArrayBlock class and initializes its members from the
        ///     specified source stream.
        /// </summary>
        /// <param name="input">Source stream.</param>
        /// <seealso cref="DorriVia.Binary.AdrLengthBlock.Read(System.IO.Stream)"/>
        public ADRSensorArrayBlock(Stream input): base(input)
        {
            _arrays = new ADRSensorArrayType[this.Data.GetLength(0)];
            for (int i = this.Data.GetLowerBound(0); i <= this.Data.GetUpperBound(0); ++i)
            {
                _arrays[i] = (ADRSensorArrayType)this.Data[i];
            }
        }

        /// <summary>
        ///     Initializes a new instance of the ADRSensorArrayBlock class.
        /// </summary>
        /// <param name="numArrays">Number of arrays.</param>
        /// <param name="arrayType">Type of arrays.</param>
        public ADRSensorArrayBlock(int numArrays, ADRSensorArrayType arrayType)
        {
            ADRSensorArrayType[] newArray = new ADRSensorArrayType[numArrays];
            for (int i = 0; i < newArray.Length; i++)
            {
                newArray[i] = arrayType;
            }
            Entries = newArray;
        }
        /// <summary>Gets the list of sensor array types.</summary>
        /// <value>Sensor arrays.</value>
        /// <remarks>Setting sensor arrays will re-configure the block, including its length.</remarks>
        [LocalizedDisplayName("Entries")]
        public ADRSensorArrayType[] Entries {
            get => _arrays;
            set {
                _arrays = value;

                this.Data = new byte[_arrays.GetLength(0)];
                for (int i = _arrays.GetLowerBound(0); i <= _arrays.GetUpperBound(0); ++i)
                {
                    this.Data[i] = (byte)_arrays[i];
                }
            }
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            StringWriter sw = new StringWriter();
            int currentFlow = 1;

            // Heading
            sw.WriteLine(Resources.ArrayInfoHeader);
            sw.WriteLine(Resources.ArrayInfoHeader2);

            // Line entries
            for (int i = _arrays.GetLowerBound(0); i <= _arrays.GetUpperBound(0); ++i)
            {
                sw.WriteLine(Resources.ArrayInfoData, (int)_arrays[i], currentFlow, currentFlow + _arrays[i].FlowsForArray() - 1, Resources.ResourceManager.GetString(_arrays[i].ToString(), CultureInfo.CurrentCulture));

                currentFlow += _arrays[i].FlowsForArray();
            }

            return sw.ToString();
        }
    }
}
