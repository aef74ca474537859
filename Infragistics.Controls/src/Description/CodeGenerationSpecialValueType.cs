using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Defines the type of a CodeGenerationSpecialValue
	/// </summary>
	/// <remarks>
	/// Different implementations of Infragistics.Controls need special handling for certain embedded types, such as special enumerations for fonts, colors, brushes, or others. 
	/// This enumeration allows plugins to indicate the special storage type for the value that the actual code should parse to.
	/// </remarks>
	internal enum CodeGenerationSpecialValueType
	{
		/// <summary>
		/// The special value is a font family, whose value parsing should be handled by a strongly-typed FontFamily conversion.
		/// </summary>
		FontFamily,

		/// <summary>
		/// The special value is a sequence of font style identifiers, whose value parsing should be handled by a strongly-typed FontStyle conversion.
		/// </summary>
		FontStyles,

		/// <summary>
		/// The special value is one or more font weights, whose value parsing should be handled by a strongly-typed FontWeight conversion.
		/// </summary>
		FontWeights,

		/// <summary>
		/// The special value is a color, whose value parsing should be handled by a strongly-typed Color conversion.
		/// </summary>
		Color
	}
}
