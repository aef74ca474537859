/*
 * Two attributes let a data class mark its members for series generation. Each reports its meaning
 * through an explicitly implemented IDataIntentAttribute.Intent string.
 */
using System;

using Infragistics.Controls.DataSource;

namespace Infragistics.Controls.Charts.DataAdapters
{
    /// <summary>
    /// Marks a member as a series title; the intent is always SeriesTitle and only the title text
    /// varies.
    /// </summary>
    public class DataSeriesTitleAttribute : Attribute, Infragistics.Controls.DataSource.IDataIntentAttribute
    {
        public DataSeriesTitleAttribute(string title)
        {
            MemberIntent = DataSeriesIntent.SeriesTitle;
            Title = title;
        }


        public DataSeriesIntent MemberIntent { get; private set; }

        public string Title { get; private set; }

        #region IDataIntentAttribute Members

        string IDataIntentAttribute.Intent
        {
            // For example, a title of Revenue yields "SeriesTitle/Revenue", and a null title
            // yields "SeriesTitle/" because string concatenation treats null as empty.
            get { return MemberIntent.ToString() + "/" + Title; }
        }

        #endregion
    }

    /// <summary>
    /// An atttribute used to declare the intent of how to generate a series.
    /// </summary>
    public class DataSeriesMemberIntentAttribute : Attribute, Infragistics.Controls.DataSource.IDataIntentAttribute
    {
        /// <summary>
        /// Instantiates an instance of IntentAttribute which can be used to declare how a DataSource might generate a series for use with the DataSeriesAdapter
        /// </summary>
        public DataSeriesMemberIntentAttribute(DataSeriesIntent memberIntent)
        {
            MemberIntent = memberIntent;
        }


        /// <summary>
        /// Gets a DataSeriesIntent indicating what kind of series containing this member should represent.
        /// </summary>
        public DataSeriesIntent MemberIntent { get; private set; }


        #region IDataIntentAttribute Members

        string IDataIntentAttribute.Intent
        {
            get
            {
                // Unlike the title attribute, this intent string is just the enum member name,
                // with no suffix.
                return MemberIntent.ToString(); ;
            }
        }

        #endregion
    }
}
