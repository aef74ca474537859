using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Defines a delegate signature used to indicate that a target property is to be updated in the context of a rendering context.
	/// </summary>
	/// <param name="propertyPath">The path of the property to be updated.</param>
	/// <param name="target">The target object instance that is being updated.</param>
	/// <param name="newValue">The updated value that is being converted.</param>
	[DontHide]
	[DontObfuscate]
	public delegate bool ComponentRendererTargetPropertyUpdatingHandler(string propertyPath, object target, object newValue);
}
