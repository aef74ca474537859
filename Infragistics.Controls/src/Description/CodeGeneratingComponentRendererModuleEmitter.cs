/*
 * Emits module registrations from a JSON array of module strings. EmitModules calls StartModules,
 * normalizes each string value through TransformModString, passes it to EmitModule, and then calls
 * EndModules. Afterwards it stores two import managers and two writers' text in the result under
 * four fixed keys. Web-specific modules are renamed during normalization and also add a package
 * reference to the result. Every hook here is empty, so output comes only from overrides.
 */
using System;

namespace Infragistics.Controls.Description
{
    internal class CodeGeneratingComponentRendererModuleEmitter
    {
        private CodeGenerationRendererOptions _options;
        private CodeGeneratingRendererResult _result;
        private CodeGeneratingCodeWriter _writer;
        private CodeGeneratingCodeWriter _descriptionRegisterWriter;

        protected CodeGeneratingRendererResult Result { get { return _result; } }

        private CodeGeneratingImportManager _importsWriter = new CodeGeneratingImportManager();
        private CodeGeneratingImportManager _descriptionImportsWriter = new CodeGeneratingImportManager();
        public CodeGeneratingComponentRendererModuleEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            this._options = options;
            this._result = result;
            this._writer = new CodeGeneratingCodeWriter(_options);
            this._descriptionRegisterWriter = new CodeGeneratingCodeWriter(_options);
        }
        protected CodeGeneratingCodeWriter Writer
        {
            get
            {
                return this._writer;
            }
        }
        protected CodeGeneratingImportManager ImportsWriter
        {
            get
            {
                return this._importsWriter;
            }
        }

        protected CodeGeneratingImportManager DescriptionImportsWriter
        {
            get
            {
                return this._descriptionImportsWriter;
            }
        }

        protected CodeGeneratingCodeWriter DescriptionRegisterWriter
        {
            get
            {
                return this._descriptionRegisterWriter;
            }
        }

        /// <summary>
        /// If modules is not an array, only the start and end hooks run and empty results are
        /// stored. Array entries that are objects or arrays are skipped.
        /// </summary>
        public void EmitModules(JsonDictionaryItem modules, TypeDescriptionContext context)
        {
            StartModules();
            if (modules is JsonDictionaryArray)
            {
                JsonDictionaryArray arr = (JsonDictionaryArray)modules;
                for (int i = 0; i < arr.Items.Length; i++)
                {
                    JsonDictionaryItem item = arr.Items[i];
                    if (item is JsonDictionaryValue)
                    {
                        JsonDictionaryValue valObj = (JsonDictionaryValue)item;
                        if (valObj != null)
                        {
                            string valStr = valObj.Value.ToString();
                            bool isWebSpecificModule;
                            valStr = TransformModString(valStr, context, out isWebSpecificModule);
                            EmitModule(context, valStr, isWebSpecificModule);
                        }
                    }
                }
            }

            EndModules();
            _result.AddImportResult("modulesImports", this.ImportsWriter);
            _result.AddContainerResult("modulesRegister", this.Writer.ToString());

            _result.AddImportResult("descriptionImports", this.DescriptionImportsWriter);
            _result.AddContainerResult("descriptionRegister", this.DescriptionRegisterWriter.ToString());
        }


        /// <summary>
        /// Normalizes a module string. "withDescriptions" and strings with no slash come back
        /// unchanged, and anything after a second slash is dropped. For example,
        /// "grids/WebGridModule", when metadata for "WebGrid" has "__qualifiedNameTS", returns
        /// "grids/GridModule", sets isWebSpecific, and adds the package reference "webgrids".
        /// </summary>
        private string TransformModString(string modString, TypeDescriptionContext context, out bool isWebSpecific)
        {
            isWebSpecific = false;
            if (modString == "withDescriptions")
                return modString;

            string module = "";
            string[] parts = modString.Split('/');

            if (parts.Length == 1)
            {
                module = parts[0];
                return module;
            }

            string package = parts[0];
            module = parts[1];
            // Replace removes every "Module" occurrence before the metadata lookup, and only the
            // leading "Web" is cut from the returned module name.
            if (module.StartsWith("Web") && context.GetMetadata(module.Replace("Module", ""), "__qualifiedNameTS") != null)
            {
                isWebSpecific = true;
                module = module.Substring(3);
                // A package already starting with "web" is referenced as-is rather than prefixed
                // again.
                if (package.StartsWith("web"))
                {
                    this.Result.AddPackageRef(package);
                }
                else
                {
                    this.Result.AddPackageRef("web" + package);
                }
            }
            return package + "/" + module;
        }

        protected virtual void EndModules()
        {
        }

        protected virtual void EmitModule(TypeDescriptionContext context, string modString, bool isWebSpecificModule)
        {
        }

        protected virtual void StartModules()
        {
        }
    }
}
