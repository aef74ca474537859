using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Defines a delegate signature used for the route used when looking up a namespace used for a component given the context of a containing object.
	/// </summary>
	/// <param name="container">The current container context in which you are looking up the namespace.</param>

	[DontHide]
	[DontObfuscate]
	public delegate String ComponentNamespaceLookupHandler(object container);
}
