/*
 * Writes the Blazor module list as comma-separated `typeof(...)` expressions, one for each module
 * string passed to EmitModule, after the base handling runs. StartModules and EndModules only
 * delegate to the base.
 */
using System;




namespace Infragistics.Controls.Description
{
    internal class BlazorCodeGeneratingComponentRendererModuleEmitter : DotNetCodeGeneratingComponentRendererModuleEmitter
    {
        private TypeDescriptionContext _context;
        /// <summary>
        /// Counts the entries written so far, so that every entry after the first is preceded by a
        /// separator.
        /// </summary>
        private int _emittedCount = 0;

        public BlazorCodeGeneratingComponentRendererModuleEmitter(CodeGenerationTargetPlatforms platform, CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
            : base(platform, options, result)
        {
        }

        protected override void StartModules()
        {
            base.StartModules();
        }

        protected override void EmitModule(TypeDescriptionContext context, string modString, bool isWebSpecificModule)
        {
            base.EmitModule(context, modString, isWebSpecificModule);

            if (_emittedCount > 0)
            {
                // Uses WriteLine, so the separator ends the line and each later entry starts on a
                // new line.
                this.Writer.WriteLine(", ");
            }

            // Takes the segment after the first slash, or the whole string when there is no slash.
            // For example, "core/Grid" becomes "Grid" and gives `typeof(IgbGrid)`.
            string[] tokens = modString.Split(new string[] { "/" }, StringSplitOptions.None);
            string modSuffix = "";
            if (tokens.Length == 1)
            {
                modSuffix = tokens[0];
            }
            else
            {
                modSuffix = tokens[1];
            }

            // The segment "withDescriptions" maps to `typeof(IgbInputModule)` instead of being
            // prefixed.
            if (modSuffix == "withDescriptions")
            {
                this.Writer.Write("typeof(IgbInputModule)");
            }
            else
            {
                this.Writer.Write("typeof(");
                this.Writer.Write("Igb" + modSuffix);
                this.Writer.Write(")");
            }

            _emittedCount++;
        }

        protected override void EndModules()
        {
            base.EndModules();
        }
    }
}
