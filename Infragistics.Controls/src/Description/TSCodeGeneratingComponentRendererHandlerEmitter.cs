/*
 * Rewrites event-handler source written for one web platform so it fits the platform passed to the
 * constructor, which Prefix, PlatformLower and the platform-specific rewrites read. WriteImport
 * parses each TypeScript import statement in a string, renames its package path and imported
 * names, and registers each name with the import manager. TransformHandlerCode runs a fixed chain
 * of regex rewrites over a handler's text: component prefixes first, then description lookups,
 * then the React or Angular parameter shapes. The lifecycle overrides add a call on this for each
 * key after the base output. ComponentPrefix and ComponentSuffix read Result.Platform instead of
 * the stored platform and only feed the React sender type.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Web Components handler emitter.
    /// </summary>
    internal class TSCodeGeneratingComponentRendererHandlerEmitter : CodeGeneratingComponentRendererHandlerEmitter
    {
        /// <summary>
        /// Set once in the constructor; PlatformLower, Prefix and the React and Angular branches of
        /// TransformHandlerCode switch on it.
        /// </summary>
        private CodeGenerationTargetPlatforms _platform;

        /// <summary>
        /// Creates a new TSCodeGeneratingComponentRendererHandlerEmitter.
        /// </summary>
        public TSCodeGeneratingComponentRendererHandlerEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result, CodeGenerationTargetPlatforms platform)
            : base(options, result)
        {
            _platform = platform;
        }

        /// <summary>
        /// Emits a call to the lifetime method onInit.
        /// </summary>
        /// <param name="key">The key to be called.</param>
        /// <param name="isJS">Whether the source language is JavaScript.</param>
        protected override void EmitOnInitCall(string key, bool isJS)
        {
            base.EmitOnInitCall(key, isJS);
            // Runs after the base call, so this line comes after whatever the base wrote for the
            // same key; the method name is the key passed through Camelify and called on this.
            OnInitWriter.WriteLine("this." + CodeGeneratingComponentRenderer.Camelify(key) + "();");
        }

        /// <summary>
        /// Emits a call to the lifetime method onViewInit.
        /// </summary>
        /// <param name="key">The key to be called.</param>
        /// <param name="isJS">Whether the source language is JavaScript.</param>
        protected override void EmitOnViewInitCall(string key, bool isJS)
        {
            base.EmitOnViewInitCall(key, isJS);
            // Same ordering as EmitOnInitCall: the base output for onViewInit is written first,
            // then the camel-cased call on this.
            OnViewInitWriter.WriteLine("this." + CodeGeneratingComponentRenderer.Camelify(key) + "();");
        }

        /// <summary>
        /// Componentn platform.
        /// </summary>
        protected string PlatformLower
        {
            get
            {
                // Any platform other than the three web ones gives an empty string, and
                // WriteImport then deletes the platform tokens from package paths instead of
                // swapping them.
                switch(_platform)
                {
                    case CodeGenerationTargetPlatforms.Angular: return "angular";
                    case CodeGenerationTargetPlatforms.React: return "react";
                    case CodeGenerationTargetPlatforms.WebComponents: return "webcomponents";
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
                // Same mapping as PlatformLower; an empty Prefix makes WriteImport and
                // TransformHandlerCode strip an Igc, Igr or Igx prefix entirely, so
                // 'IgcGridComponent' becomes 'GridComponent'.
                switch(_platform)
                {
                    case CodeGenerationTargetPlatforms.Angular: return "Igx";
                    case CodeGenerationTargetPlatforms.React: return "Igr";
                    case CodeGenerationTargetPlatforms.WebComponents: return "Igc";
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

            // Group 1 captures the braced name list and group 2 the quoted module path, in single
            // or double quotes; the return value of Execute is not kept, so the helper only serves
            // to visit each import statement.
            CodeGeneratingRegexHelper helper = new CodeGeneratingRegexHelper("import {([^}]+)}\\s+from\\s+['\"]([^'\"]+)['\"]");
            helper.Execute(str, (getGroup, start, length) =>
            {
                string items = getGroup(1);
                // The three Replace calls below turn any platform token in the path into
                // PlatformLower, whichever platform the source import named.
                string package = getGroup(2);

                // might have been imported from grids!
                package = package.Replace("webcomponents", this.PlatformLower);
                package = package.Replace("react", this.PlatformLower);
                package = package.Replace("angular", this.PlatformLower);
                // Angular and React paths also lose every '/grids' occurrence: for React,
                // 'pkg-webcomponents/grids' becomes 'pkg-react/grids' above and then 'pkg-react'
                // here.
                if (this.PlatformLower == "angular" || this.PlatformLower == "react")
                {
                    if (package.Contains("/grids"))
                    {
                        package = package.Replace("/grids", "");
                    }
                }


                // Each comma-separated name is trimmed and handled on its own, so 'IgcA, IgcB'
                // yields two imports from the same package.
                string[] names = items.Split(",");
                foreach (var fullName in names)
                {
                    string name = fullName.Trim();
                    // The three prefix checks run in sequence; after one rewrite the name starts
                    // with Prefix, so a later check may match again but only writes the same
                    // prefix.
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

                    // React names also lose a trailing Component: 'IgcGridComponent' becomes
                    // 'IgrGridComponent' above and 'IgrGrid' here, while Angular and Web
                    // Components keep the suffix.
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
        /// Component suffix.
        /// </summary>
        protected virtual string ComponentSuffix
        {
            get
            {
                // Keyed on Result.Platform rather than _platform, so it follows the result's
                // platform even if the constructor was given another one.
                switch (this.Result.Platform)
                {
                    case CodeGenerationTargetPlatforms.Angular: return "Component";
                    case CodeGenerationTargetPlatforms.React: return "";
                    case CodeGenerationTargetPlatforms.WebComponents: return "Component";
                    case CodeGenerationTargetPlatforms.WindowsForms: return "";
                    case CodeGenerationTargetPlatforms.WPF: return "";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// Component prefix.
        /// </summary>
        protected virtual string ComponentPrefix
        {
            get
            {
                // Covers more platforms than Prefix; in this class it only feeds the sender type
                // built for React handlers.
                switch (this.Result.Platform)
                {
                    case CodeGenerationTargetPlatforms.Angular: return "Igx";
                    case CodeGenerationTargetPlatforms.React: return "Igr";
                    case CodeGenerationTargetPlatforms.WebComponents: return "Igc";
                    case CodeGenerationTargetPlatforms.WindowsForms: return "Ultra";
                    case CodeGenerationTargetPlatforms.WPF: return "Xam";
                    case CodeGenerationTargetPlatforms.Blazor: return "Igb";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// Transforms the handler code.
        /// </summary>
        protected override string TransformHandlerCode(string str, string itemName)
        {
            // Group 1 is the old prefix and group 2 the rest of the identifier; whatever the old
            // prefix was, it is replaced with Prefix.
            CodeGeneratingRegexHelper localRegEx = new CodeGeneratingRegexHelper("(Ig[crx])(\\w+)");
            str = localRegEx.Execute(str, (getGroup, start, length) =>
            {
                var prefix = getGroup(1);

                string type = getGroup(2);
                string suffix = "";
                string prefixx = this.Prefix;

                // With Prefix 'Igx', 'IgrGridComponent' splits into type 'Grid' and suffix
                // 'Component' and returns 'IgxGridComponent'; 'IgcGrid' has no suffix and returns
                // 'IgxGrid'.
                if (type.EndsWith("Component"))
                {
                    suffix = "Component";
                    type = type.Substring(0, type.Length - suffix.Length);
                }

                // React drops the suffix even when the source had one, so 'IgcGridComponent'
                // becomes 'IgrGrid'.
                if (_platform == CodeGenerationTargetPlatforms.React)
                {
                    suffix = "";
                }

                return prefixx + type + suffix;
            });


            // Runs after the prefix renaming, so the type argument may already carry the new
            // prefix; it is read but not used, and only the quoted id decides the replacement.
            CodeGeneratingRegexHelper getDescriptionHelper = new CodeGeneratingRegexHelper("CodeGenHelper\\.getDescription<([^\\]]+?)>\\(\"([^\"]*)\"\\)");
            str = getDescriptionHelper.Execute(str, (getGroup, start, length) =>
            {
                string type = getGroup(1);
                string id = getGroup(2);
                // Only ids known to Result are rewritten, to a field on this named by
                // GetDescriptionField; for other ids the callback yields null.
                if (this.Result.HasDescription(id))
                {
                    string str2 = this.Result.GetDescriptionField(id);
                    return "this." + str2;
                }
                return null;
            });

            // replace "(args: CustomEvent<T>)" with "(sender: SenderType, args: T)"
            if (_platform == CodeGenerationTargetPlatforms.React && str.Contains("CustomEvent<"))
            {
                bool useSpecificTypes = false;
                string specificTypes = "";
                // Takes the first tracked binding whose source name equals itemName and builds the
                // sender type from its owning type with ComponentPrefix and ComponentSuffix; with
                // no match, the CustomEvent parameter is left as written.
                foreach (var val in this.Result.TrackedBindings)
                {
                    if (val.SourceRef != null && val.SourceRef.Name == itemName)
                    {
                        var md = val.MetaData;
                        string owningType = md.OwningType;
                        string newSenderParamType = CodeGenerationItemBuilder.GetItemTypeHelper(this.Result.Platform, md.OwningType, md.OwningContext, ComponentPrefix, this.ComponentSuffix);
                        specificTypes = newSenderParamType;

                        useSpecificTypes = true;
                        break;
                    }
                }
                if (useSpecificTypes)
                {
                    // Matches only a one-parameter list with a one-word type argument, e.g. '(e:
                    // CustomEvent<Foo>)' becomes '(sender: IgrGrid, e: Foo)' when the sender type
                    // is IgrGrid.
                    CodeGeneratingRegexHelper localRegEx3 = new CodeGeneratingRegexHelper("\\((\\w*): CustomEvent<(\\w*)>\\)");
                    str = localRegEx3.Execute(str, (getGroup, start, length) =>
                    {
                        string type = getGroup(1);
                        string param2Type = getGroup(2);

                        return "(sender: " + specificTypes + ", " + type + ": " + param2Type + ")";
                    });
                }
            }

            // destructure the sender and args parameters
            if (_platform == CodeGenerationTargetPlatforms.Angular)
            {
                // Angular handlers get a single destructured parameter: '(sender: IgxGrid, e:
                // Foo)' becomes '({ sender, e }: { sender: IgxGrid, e: Foo })'; the regex accepts
                // only word-character type names.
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
