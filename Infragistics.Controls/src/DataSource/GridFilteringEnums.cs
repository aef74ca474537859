using System.Windows;

namespace Infragistics.Controls.DataSource
{
	///<summary>Enumerates the filter expression function types.</summary>
	[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
	[global::System.Runtime.CompilerServices.JsonAPIWidgetAttribute]
    public enum FilterExpressionFunctionType
    {
		Contains,
		EndsWith,
		StartsWith,
		[global::System.Runtime.CompilerServices.TSClientNameAttribute("Length")]
		Length,
		IndexOf,
		Replace,
		Substring,
		ToLower,
		ToUpper,
		Trim,
		Concat,
		Day,
		Hour,
		Minute,
		Month,
		Second,
		Year,
		Round,
		Floor,
		Ceiling,
		Date,
		Time,
		Now,
		IsOf,
		Cast
    }
}

namespace Infragistics.Controls.DataSource
{
	///<summary>Enumerates the filter expression operator types.</summary>
	[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
	[global::System.Runtime.CompilerServices.JsonAPIWidgetAttribute]
    public enum FilterExpressionOperatorType
    {
		None,
		Equal,
		NotEqual,
		GreaterThan,
		GreaterThanOrEqual,
		LessThan,
		LessThanOrEqual,
		And,
		Or,
		Not,
		Add,
		Subtract,
		Multiply,
		Divide,
		Modulo,
		Grouping
    }
}

namespace Infragistics.Controls.DataSource
{
	///<summary>Enumerates the wrapper types for filter expressions.</summary>
	[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
	[global::System.Runtime.CompilerServices.JsonAPIWidgetAttribute]
    public enum FilterExpressionWrapperType
    {
		Today,
		Tomorrow,
		Yesterday,
		ThisWeek,
		NextWeek,
		LastWeek,
		ThisMonth,
		NextMonth,
		LastMonth,
		ThisYear,
		NextYear,
		LastYear,
		ThisQuarter,
		NextQuarter,
		LastQuarter,
		YearToDate,
		Q1,
		Q2,
		Q3,
		Q4
    }
}

namespace Infragistics.Controls.DataSource
{
	using Infragistics.Controls.DataSource;

	///<summary>
	/// An enumerator that explains what entity each row entry represents.
	///</summary>
	[global::System.Runtime.CompilerServices.DontHideAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
    public enum DataSourceRowType
    {
		///<summary>An enumeration constant that signifies that the current item is a normal row within the data source.</summary>
		Normal,
		
		///<summary>An enumeration constant that signifies that the current item is a section header.</summary>
		SectionHeader,
		
		///<summary>An enumeration constant that signifies that the current item is a section footer.</summary>
		SectionFooter,
		
		///<summary>An enumeration constant that signifies that the current item is a shifted row.</summary>
		ShiftedRow,
		
		///<summary>An enumeration constant that signifies that the current item is a summary row for an entire data source.</summary>
		SummaryRowRoot,
		
		///<summary>An enumeration constant that signifies that the current item is a summary row for a group.</summary>
		SummaryRowSection,

		///<summary>Customizes added rows.</summary>
		Custom,
    }
}

namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// Enumerates the schema section display modes.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    [global::System.Runtime.CompilerServices.XamWidgetAttribute]
    [global::System.Runtime.CompilerServices.UwpWidgetAttribute]
    public enum DataSourceSectionHeaderDisplayMode
    {
		/// <summary>
		/// Combines all section header items into one visual element.
		/// </summary>
		Combined,
		/// <summary>
		/// Splits all section header items into one visual element per item.
		/// </summary>
		Split,
    }
}
