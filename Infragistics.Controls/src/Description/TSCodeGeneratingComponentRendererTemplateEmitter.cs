/*
 * Rewrites template source written for one web platform so that its imports, component names,
 * description lookups and Angular handler signatures match the platform given to the constructor.
 * PlatformLower and Prefix are derived from that stored platform. WriteImport registers each
 * parsed import with the manager, and TransformTemplateCode applies its regex rewrites in a fixed
 * order. Import handling and rewrites mirror TSCodeGeneratingComponentRendererHandlerEmitter,
 * except that there is no React CustomEvent step and the getDescription type argument is matched
 * up to the first '>'.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Web Components template emitter.
    /// </summary>
    internal class TSCodeGeneratingComponentRendererTemplateEmitter : CodeGeneratingComponentRendererTemplateEmitter
    {
        /// <summary>
        /// Set once in the constructor; PlatformLower, Prefix and the Angular branch of
        /// TransformTemplateCode read it.
        /// </summary>
        private CodeGenerationTargetPlatforms _platform;

        /// <summary>
        /// Creates a new TSCodeGeneratingComponentRendererTemplateEmitter instance.
        /// </summary>
        public TSCodeGeneratingComponentRendererTemplateEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result, CodeGenerationTargetPlatforms platform)
            : base(options, result)
        {
            _platform = platform;
        }

        /// <summary>
        /// Componentn platform.
        /// </summary>
        protected string PlatformLower
        {
            get
            {
                switch(_platform)
                {
                    case CodeGenerationTargetPlatforms.Angular: return "angular";
                    case CodeGenerationTargetPlatforms.React: return "react";
                    case CodeGenerationTargetPlatforms.WebComponents: return "webcomponents";
                    // An empty result makes WriteImport delete webcomponents, react and angular
                    // from package paths rather than swap them.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// Component prefix.
        /// </summary>
        protected string Prefix
        {
            get
            {
                switch(_platform)
                {
                    case CodeGenerationTargetPlatforms.Angular: return "Igx";
                    case CodeGenerationTargetPlatforms.React: return "Igr";
                    case CodeGenerationTargetPlatforms.WebComponents: return "Igc";
                    // Empty for other platforms, so prefixes are stripped: 'IgcGrid' is imported
                    // as 'Grid' and rewritten to 'Grid' in templates.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// Writes the import string.
        /// </summary>
        /// <param name="importsWriter">The manager that collects and dedups the type imports for the platform.</param>
        /// <param name="str">The string to search for the imports within.</param>
        protected override void WriteImport(CodeGeneratingImportManager importsWriter, string str)
        {
            base.WriteImport(importsWriter, str);

            // The return value of Execute is not kept; the helper only walks each import
            // statement, with group 1 holding the braced names and group 2 the module path.
            CodeGeneratingRegexHelper helper = new CodeGeneratingRegexHelper("import {([^}]+)}\\s+from\\s+['\"]([^'\"]+)['\"]");
            helper.Execute(str, (getGroup, start, length) =>
            {
                string items = getGroup(1);
                string package = getGroup(2);

                // might have been imported from grids!
                package = package.Replace("webcomponents", this.PlatformLower);
                package = package.Replace("react", this.PlatformLower);
                package = package.Replace("angular", this.PlatformLower);
                // After the token swap, Angular and React remove every '/grids' occurrence from
                // the path.
                if (this.PlatformLower == "angular" || this.PlatformLower == "react")
                {
                    if (package.Contains("/grids"))
                    {
                        package = package.Replace("/grids", "");
                    }
                }


                string[] names = items.Split(",");
                foreach (var fullName in names)
                {
                    string name = fullName.Trim();
                    // The prefix checks run one after another; once rewritten, the name starts
                    // with Prefix, so a repeated match writes the same prefix again.
                    if (name.StartsWith("Igc"))
                    {
                        name = Prefix + name.Substring(3);
                    }

                    if (name.StartsWith("Igr"))
                    {
                        name = Prefix + name.Substring(3);
                    }

                    if (name.StartsWith("Igx"))
                    {
                        name = Prefix + name.Substring(3);
                    }

                    // Only React strips Component: 'IgxGridComponent' becomes 'IgrGridComponent'
                    // and then 'IgrGrid'.
                    if (name.StartsWith("Igr") && name.EndsWith("Component"))
                    {
                        name = name.Substring(0, name.Length - "Component".Length);
                    }

                    importsWriter.AddPackageImport(package.Trim(), name.Trim());
                }

                return null;
            });
        }

        /// <summary>
        /// Transforms the template code.
        /// </summary>
        protected override string TransformTemplateCode(string key, string str)
        {
            // Every Ig[crx] identifier gets Prefix, and a trailing Component is kept except on
            // React, so 'IgcGridComponent' becomes 'IgxGridComponent' for Angular and 'IgrGrid'
            // for React.
            CodeGeneratingRegexHelper localRegEx = new CodeGeneratingRegexHelper("(Ig[crx])(\\w+)");
            str = localRegEx.Execute(str, (getGroup, start, length) =>
            {
                var prefix = getGroup(1);

                string type = getGroup(2);
                string suffix = "";
                string prefixx = this.Prefix;

                if (type.EndsWith("Component"))
                {
                    suffix = "Component";
                    type = type.Substring(0, type.Length - suffix.Length);
                }

                if (_platform == CodeGenerationTargetPlatforms.React)
                {
                    suffix = "";
                }

                return prefixx + type + suffix;
            });


            // Replaces a lookup whose id Result knows with a field on this; the type argument is
            // captured but not used.
            CodeGeneratingRegexHelper getDescriptionHelper = new CodeGeneratingRegexHelper("CodeGenHelper\\.getDescription<([^>]+)>\\(\"([^\"]*)\"\\)");
            str = getDescriptionHelper.Execute(str, (getGroup, start, length) =>
            {
                string type = getGroup(1);
                string id = getGroup(2);
                if (this.Result.HasDescription(id))
                {
                    string str2 = this.Result.GetDescriptionField(id);
                    return "this." + str2;
                }
                return null;
            });

            // Only Angular destructures: '(sender: IgxGrid, e: Foo)' becomes '({ sender, e }: {
            // sender: IgxGrid, e: Foo })'.
            if (_platform == CodeGenerationTargetPlatforms.Angular)
            {
                CodeGeneratingRegexHelper localRegEx2 = new CodeGeneratingRegexHelper("\\(sender:\\s*(\\w*),\\s*(\\w*): (\\w*)\\)");
                str = localRegEx2.Execute(str, (getGroup, start, length) =>
                {
                    string paramType = getGroup(1);
                    string paramName = getGroup(2);
                    string paramType2 = getGroup(3);

                    return "({ sender, " + paramName + " }: { sender: " + paramType + ", " + paramName + ": " + paramType2 + " })";
                });

            }


            return str;
        }
    }
}
