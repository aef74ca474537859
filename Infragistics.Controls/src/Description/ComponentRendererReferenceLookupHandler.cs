using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Defines a delegate signature used to look up a reference in the context of a rendering context.
	/// </summary>
	/// <param name="container">The current container for the rendering.</param>
	/// <param name="refType">The type of reference being resolved.</param>
	/// <param name="id">The resource ID of the reference that is to be resolved.</param>
	[DontHide]
	[DontObfuscate]
	public delegate Object ComponentRendererReferenceLookupHandler(object container, string refType, string id);
}
