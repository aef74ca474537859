/*
 * Supplies the React settings for the shared web code-behind emitter. It reports itself as
 * code-behind, names types with the "Igc" prefix, and answers a request for a code-behind emitter
 * with a new instance of itself. Import collection runs the base pass first, then hands the same
 * importedTypes list to WebImportsHalper, which registers a package for each entry.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    internal class ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter :
        WebCodeBehindCodeGeneratingComponentRendererCodeEmitter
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
            return new ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter(options, result);
        }
        public ReactCodeBehindCodeGeneratingComponentRendererCodeEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(options, result)
        {

        }

        protected override string Prefix
        {
            get
            {
                return "Igc"; 
            }
        }

        /// <summary>
        /// The base pass runs before the helper, and the helper strips this emitter's "Igc" prefix
        /// from each type name before it looks up package metadata.
        /// </summary>
        protected override void CollectImportsOverride(TypeDescriptionContext context, List<string> importedTypes, CodeGeneratingImportManager imports)
        {
            base.CollectImportsOverride(context, importedTypes, imports);

            WebImportsHalper.CollectImportsOverride(Result, PlatformLower, PackageName, Prefix, context, importedTypes, imports);
        }

        /// <summary>
        /// True only when the type has "__isPlainObject" metadata and lacks "__marshalByValue"
        /// metadata; a type carrying both counts as not plain.
        /// </summary>
        public virtual bool IsPlainType(string originalType, TypeDescriptionContext context)
        {
            bool isPlain = false;

            if (context.GetMetadata(originalType, "__isPlainObject") != null && context.GetMetadata(originalType, "__marshalByValue") == null)
            {
                isPlain = true;
            }

            return isPlain;
        }
    }
}
