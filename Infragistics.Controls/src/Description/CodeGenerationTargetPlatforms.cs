/*
 * Enumerates six target platforms, numbered from WPF at 0 to Blazor at 5.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public enum CodeGenerationTargetPlatforms
	{
		WPF = 0,

		Angular = 1,
		
		React = 2,
		
		WebComponents = 3,

		WindowsForms = 4,

		Blazor = 5
	}
}
