using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Enumeration for describing the platform that a given library item applies to.
	/// </summary>
	/// <remarks>
	/// Since there are multiple platforms which Infragistics components display, this 
	/// enumeration allows libary item authors to define which platform(s) their item can 
	/// be used on. Items whose platform matches the selected variant platform, 
	/// or items whose platform is indicated as <see cref="CodeGenerationLibraryItemPlatform.All" />
	/// </remarks>
	[DontHide]
	[DontObfuscate]
	public enum CodeGenerationLibraryItemPlatform
	{
		/// <summary>
		/// The Library Item is intended for use only in Angular wrappers of an Infragistics component.
		/// </summary>
		Angular = 0,

		/// <summary>
		/// The Library Item is intended for use only in React wrappers of an Infragistics component.
		/// </summary>
		React = 1,

		/// <summary>
		/// The Library Item is intended for use only in WebComponents wrappers of an Infragistics component.
		/// </summary>
		WebComponents = 2,

		/// <summary>
		/// The Library Item is intended for use only in jQuery implementations of an Infragistics component.
		/// </summary>
		JQuery = 3,

		/// <summary>
		/// The Library Item is intended for use only in Windows Presentation Framework implementations of an Infragistics component.
		/// </summary>
		WPF = 4,

		/// <summary>
		/// The Library Item is intended for use only in Windows Forms implementations of an Infragistics component.
		/// </summary>
		WindowsForms = 5,

		/// <summary>
		/// The Library Item is intended for use in all web implementations of an Infragistics component.
		/// </summary>
		Web = 6,

		/// <summary>
		/// The Library Item is intended for use only in all web implementations of an Infragistics component.
		/// </summary>
		AllWeb = 7,

		/// <summary>
		/// The Library Item is intended for use in all desktop implementations of an Infragistics component.
		/// </summary>
		Desktop = 8,

		/// <summary>
		/// The Library Item is intended for use only in Windows implementations of an Infragistics component.
		/// </summary>
		Win = 9,

		/// <summary>
		/// The Library Item is intended for use only in Xamarin implementations of an Infragistics component.
		/// </summary>
		XPlat = 10,

		/// <summary>
		/// The Library Item applies to all platforms.
		/// </summary>
		All = 11,

		/// <summary>
		/// The Library Item is for an unknown platform.
		/// </summary>
		Unknown = 12,

		/// <summary>
		/// The Library Item is intended for use in all dotnet implementations of an Infragistics component.
		/// </summary>
		DotNet = 13,

		/// <summary>
		/// The Library Item is intended for use only in all Blazor wrappers of an Infragistics component.
		/// </summary>
		Blazor = 14,
	}
}
