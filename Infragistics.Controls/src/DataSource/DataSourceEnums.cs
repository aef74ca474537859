using System;
using System.Windows;

namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// Contains summary function for a specific column.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    [global::System.Runtime.CompilerServices.XamWidgetAttribute]
    [global::System.Runtime.CompilerServices.UwpWidgetAttribute]
    public enum DataSourceSummaryOperand
    {
        Min,
        Max,
        Sum,
        Average,
        Count,
        Custom
    }
}

namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// Defines summary function scope.
	/// </summary>
	[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    [global::System.Runtime.CompilerServices.XamWidgetAttribute]
    [global::System.Runtime.CompilerServices.UwpWidgetAttribute]
    public enum DataSourceSummaryScope
    {
        Both,
        Root,
        Groups,
        None
    }
}

namespace Infragistics.Controls.DataSource
{
    /// <summary>
    /// Determines the type of declaration within the schema of the data source.
    /// </summary>
	[global::System.Runtime.CompilerServices.TSWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataSourceSchemaPropertyType
    {
        /// <summary>
        /// Designates that the field has <c>System.String</c> values.
        /// </summary>
        StringValue,

        /// <summary>
        /// Designates that the field has <c>System.Int32</c> values.
        /// </summary>
        IntValue,

        /// <summary>
        /// Designates that the field has <c>System.Boolean</c> values.
        /// </summary>
        BooleanValue,

        /// <summary>
        /// Designates that the field has <c>System.Int64</c> values.
        /// </summary>
        LongValue,

        /// <summary>
        /// Designates that the field has <c>System.Int16</c> values.
        /// </summary>
        ShortValue,

        /// <summary>
        /// Designates that the field has <c>System.Double</c> values.
        /// </summary>
        DoubleValue,

        /// <summary>
        /// Designates that the field has <c>System.Decimal</c> values.
        /// </summary>
        DecimalValue,

        /// <summary>
        /// Designates that the field has <c>System.Single</c> values.
        /// </summary>
        SingleValue,

        /// <summary>
        /// Designates that the field has <c>System.DateTime</c> values.
        /// </summary>
        DateTimeValue,

        /// <summary>
        /// Designates that the field has <c>System.DateTimeOffset</c> values.
        /// </summary>
        DateTimeOffsetValue,

        /// <summary>
        /// Designates that the field has <c>System.Byte</c> values.
        /// </summary>
        ByteValue,

        /// <summary>
        /// Designates that the field has System.Object values.
        /// </summary>
        ObjectValue
    }
}
