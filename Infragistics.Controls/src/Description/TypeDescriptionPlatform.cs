/*
 * Numbers the platforms a type description can target, from WPF at 0 to Blazor at 12, with Unknown
 * at 11.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	internal enum TypeDescriptionPlatform
	{
		WPF = 0,
		JQuery = 1,
		React = 2,
		Angular = 3,
		WebComponents = 4,
		XamarinForms = 5,
		XamarinAndroid = 6,
		XamariniOS = 7,
		WindowsForms = 8,
		UWP = 9,
		WinUI = 10,
		Unknown = 11,
		Blazor = 12
	}
}
