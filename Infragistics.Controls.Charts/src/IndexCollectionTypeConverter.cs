/*
 * Lets an IndexCollection be given as text, such as a XAML attribute value, by splitting on spaces
 * and commas and parsing each piece as an Int32.
 */
using System;
using System.Globalization;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
	public class IndexCollectionTypeConverter : TypeConverter
	{
		
		#region TypeConverter Members

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(String);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			IndexCollection collectionOfInt = new IndexCollection();

			// use space or ,  - but all strings must be Int32 type
			char[] sep = new char[]{' ', ','};

			// Empty pieces are dropped, so "1, 2,,3" gives 1, 2, 3; a repeated number is kept
			// once, and a non-numeric piece makes Convert.ToInt32 throw.
			String[] results = value.ToString().Split(sep, StringSplitOptions.RemoveEmptyEntries);
			
			foreach (String s in results)						
			{
				collectionOfInt.Add(Convert.ToInt32(s.Trim()));
			}
														
			return collectionOfInt;
		}

		#endregion
	}
}
