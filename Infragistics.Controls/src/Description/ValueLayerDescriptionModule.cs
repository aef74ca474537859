using Infragistics.Controls.Charts;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Windows;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides the metadata for an ValueLayerDescription.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ValueLayerDescriptionModule
	{
		/// <summary>
		/// Registers an exported type.
		/// </summary>
		/// <param name="context">A dictionary with <see cref="Infragistics.Controls.Description.TypeDescriptionContext"/></param>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			ValueLayerDescriptionMetadata.Register(context);
		}
	}
}
