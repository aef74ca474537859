using System.Runtime.CompilerServices;
using Infragistics.Web.ClientSystem;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebGridStateBaseDirectiveDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			// dependencies must be registered via their metadata class Register methods
			// -----------------
			WebGridStateBaseDirectiveDescriptionMetadata.Register( context );
		}

	} // WebGridStateBaseDirectiveDescriptionModule
} // Infragistics
