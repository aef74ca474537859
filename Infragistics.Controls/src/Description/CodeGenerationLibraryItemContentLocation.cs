using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Enumeration for defining the location of the generated content of an object which supports code generation.
	/// </summary>
	/// <remarks>
	/// This enumeration is used to determine how an object's generated content will be indicated in the generated output. 
	/// For objects who generated content is a public property, this will determine whether the generated code 
	/// will set the generated content using the value itself, or it will indicate that a resource file has been generated that 
	/// contains the data required by the property, and that the resource <see cref="System.Type"/> requested should be loaded when user code is executed.
	/// </remarks>
	[DontHide]
	[DontObfuscate]
	public enum CodeGenerationLibraryItemContentLocation
	{
		/// <summary>
		/// Content is contained in running code.
		/// </summary>
		Code = 0,

		/// <summary>
		/// Content is represented as an Embedded Resource JSON file.
		/// </summary>
		JsonFile = 1,

		/// <summary>
		/// Content is represented by an endpoint on a CDN.
		/// </summary>
		CDN = 2,
		
		/// <summary>
		/// Content is represented by an endpoint on a CDN, and the installer should not attempt to find to replace this resource with a local copy.
		/// </summary>
		CDNSkipHydrate = 3,
	}
}
