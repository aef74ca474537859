/*
 * Loads section header descriptions by passing the context to
 * SectionHeaderDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
[DontObfuscate]
	public class SectionHeaderDescriptionModule
	{
		
		/// <summary>
		/// Loads the description module.
		/// </summary>
		

		public static void Register(TypeDescriptionContext context) {
		
			SectionHeaderDescriptionMetadata.Register(context);
		
		}
	}
}
