/*
 * Loads section footer descriptions by passing the context straight to
 * SectionFooterDescriptionMetadata.Register.
 */
using Infragistics;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
[DontObfuscate]
	public class SectionFooterDescriptionModule
	{
		
		/// <summary>
		/// Loads the description module.
		/// </summary>
		

		public static void Register(TypeDescriptionContext context) {
		
			SectionFooterDescriptionMetadata.Register(context);
		
		}
	}
}
