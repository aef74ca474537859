namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontObfuscateAttribute]
public class StepLineSeriesDescriptionModule
{
	/// <summary>Registers description types with TypeDescriptionContext</summary>
	/// <param name="context">The context that contains information about the registration.</param>
	public static void Register (TypeDescriptionContext context)
	{
		StepLineSeriesDescriptionMetadata.Register(context);
	}
}

}
