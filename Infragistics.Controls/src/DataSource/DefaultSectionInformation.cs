/*
 * Implements ISectionInformation as a read-only record of a section: its index range, its group
 * key property names and values, and its summary results, all set once by the constructor and
 * returned by reference without copying.
 */
using Infragistics.JSON;
using Infragistics.Text.JSON;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [JsonAPIWidget("SectionInformation")]
    [JsonAPIMarshalByValue]
    public class DefaultSectionInformation : ISectionInformation
    {
        /// <summary>
        /// Start and end indexes are stored unchecked; nothing here requires start to be at most
        /// end or either to be non-negative.
        /// </summary>
        private int _startIndex;
        private int _endIndex;
        /// <summary>
        /// Nothing here compares the length of this array with that of _groupKeyValues.
        /// </summary>
        private string[] _groupKeyProperties;
        private object[] _groupKeyValues;
        private ISummaryResult[] _summaryResults;

        public DefaultSectionInformation(int startIndex, int endIndex, string[] groupKeyProperties, object[] groupKeyValues, ISummaryResult[] summaryResults)
        {
            _startIndex = startIndex;
            _endIndex = endIndex;
            _groupKeyProperties = groupKeyProperties;
            _groupKeyValues = groupKeyValues;
            _summaryResults = summaryResults;
        }
        #region ISectionInformation Members

        public int StartIndex
        {
            get 
            {
                return _startIndex;
            }
        }

        public int EndIndex
        {
            get 
            {
                return _endIndex;
            }
        }

        public object[] GroupKeyValues
        {
            get 
            {
                return _groupKeyValues;
            }
        }

        public string[] GroupKeyProperties
        {
            get
            {
                return _groupKeyProperties;
            }
        }

        public ISummaryResult[] SummaryResults
        {
            get 
            {
                return _summaryResults;
            }
        }
        #endregion
    }
}
