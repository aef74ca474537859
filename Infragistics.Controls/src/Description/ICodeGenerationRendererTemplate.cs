using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Defines an interface for implementing a code generation registration for a rendering template.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public interface ICodeGenerationRendererTemplate
	{
		void Execute(CodeGeneratingRendererResult result);
	}
}
