/*
 * Emits Angular code-behind by specializing the web code-behind emitter. It reports itself as
 * code-behind, hands out another instance of the same class, built from the same options and
 * result, as its code-behind emitter, and uses "Igc" as the type prefix. Import collection runs
 * the base pass first and then lets WebImportsHalper add to the same import manager.
 */
using System.Collections.Generic;
using Infragistics.ApiDefinitions;

namespace Infragistics.Controls.Description
{
	internal class AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter : WebCodeBehindCodeGeneratingComponentRendererCodeEmitter
	{
		protected override bool IsCodeBehind
		{
			get
			{
				return true;
			}
		}
		protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
		{
			return new AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
		}

		public AngularCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result):base(options, result)
		{
		}
		protected override string Prefix
		{
			get
			{ return "Igc"; }
		}

		protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
		{
			base.CollectImportsOverride(context, importedTypes, imports);
			// Runs after the base pass, so the helper sees and extends whatever imports the base
			// has already placed in the manager.
			WebImportsHalper.CollectImportsOverride(Result, PlatformLower, this.PackageName, this.Prefix, context, importedTypes, imports);
		}
	}
}
