namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Web Components
    /// </summary>
    internal class WebComponentsCodeBehindCodeGeneratingComponentRendererCodeEmitter : WebCodeBehindCodeGeneratingComponentRendererCodeEmitter
    {
        /// <summary>
        /// The method the dervied Code Emitter is supposed to implement to be able to create the child emitter.
        /// </summary>
        protected override CodeGeneratingComponentRendererCodeEmitter GetCodeBehindEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            return new WebComponentsCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }

        /// <summary>
        /// Creates a new WebComponentsCodeBehindCodeGeneratingComponentRendererCodeEmitter.
        /// </summary>
        public WebComponentsCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
			: base(options, result)
		{
		}

        /// <summary>
        /// Component prefix.
        /// </summary>
        protected override string Prefix
        {
            get
            {
                return "Igc";
            }
        }

        /// <summary>
        /// Collects imports overriden.
        /// </summary>
        protected override void CollectImportsOverride(TypeDescriptionContext context, System.Collections.Generic.List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            base.CollectImportsOverride(context, importedTypes, imports);
            WebImportsHalper.CollectImportsOverride(Result, this.PlatformLower, this.PackageName, this.Prefix, context, importedTypes, imports);
        }
    }
}
