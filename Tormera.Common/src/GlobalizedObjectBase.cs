/*
 * Base of the settings objects that a property grid shows: their properties carry localized
 * categories (LocalizedCategoryAttribute) and editors, and the grid lists them as one expandable
 * object.
 */
using System.ComponentModel;

namespace Tormera.Common
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class GlobalizedObjectBase
	{
	}
}
