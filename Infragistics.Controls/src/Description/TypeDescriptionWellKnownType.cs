/*
 * Numbers the kinds of value a type description can carry, from Void at 0 to DoubleCollection at
 * 23, covering primitives, drawing types, collections, templates and method, event, data and
 * template references.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	internal enum TypeDescriptionWellKnownType
	{
		Void = 0,
		Number = 1,
		String = 2,
		Date = 3,
		Brush = 4,
		Color = 5,
		BrushCollection = 6,
		Boolean = 7,
		ExportedType = 8,
		Collection = 9,
		Array = 10,
		Point = 11,
		Size = 12,
		IList = 13,
		Rect = 14,
		DataTemplate = 15,
		ColorCollection = 16,
		Unknown = 17,
		MethodRef = 18,
		EventRef = 19,
		DataRef = 20,
		TimeSpan = 21,
		TemplateRef = 22,
		DoubleCollection = 23
	}
}
