using System.Runtime.CompilerServices;
using Infragistics.Web.ClientSystem;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebGridStateDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			// dependencies must be registered via their metadata class Register methods
			// -----------------
			WebGridStateBaseDirectiveDescriptionModule.Register( context );
			WebGridStateDescriptionMetadata.Register( context );
		}

	} // WebGridStateDescriptionModule
} // Infragistics
