using System;

namespace Infragistics.Controls.Maps
{
	/// <summary>
	/// Indicates the data type for a dbf field.
	/// </summary>
	public enum XBaseDataType
	{
		/// <summary>
		/// Character
		/// </summary>
		Character = 0,
		
		/// <summary>
		/// Number
		/// </summary>
		Number = 1,
		
		/// <summary>
		/// Logical
		/// </summary>
		Logical = 2,
		
		/// <summary>
		/// Date
		/// </summary>
		Date = 3,
		
		/// <summary>
		/// Memo
		/// </summary>
		Memo = 4,
		
		/// <summary>
		/// Floating point
		/// </summary>
		FloatingPoint = 5,
		
		/// <summary>
		/// Binary
		/// </summary>
		Binary = 6,
		
		/// <summary>
		/// General
		/// </summary>
		General = 7,

		/// <summary>
		/// Picture (FoxPro)
		/// </summary>
		Picture = 8,

		/// <summary>
		/// Currency (FoxPro)
		/// </summary>
		Currency = 9,

		/// <summary>
		/// DateTime (FoxPro)
		/// </summary>
		DateTime = 10,
		
		/// <summary>
		/// Integer (FoxPro)
		/// </summary>
		Integer = 11,

		/// <summary>
		/// VariField (FoxPro)
		/// </summary>
		VariField = 12,

		/// <summary>
		/// Variant (AS400 - nextSource)
		/// </summary>
		Variant = 13,

		/// <summary>
		/// Timestamp (FoxPro 2.x - for INSERT and UPDATE operation)
		/// </summary>
		Timestamp = 14,

		/// <summary>
		/// Double (FoxPro)
		/// </summary>
		Double = 15,

		/// <summary>
		/// Autoincrement (FoxPro)
		/// </summary>
		AutoIncrement = 16
	}
}
