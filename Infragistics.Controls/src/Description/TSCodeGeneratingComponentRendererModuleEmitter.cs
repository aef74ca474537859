/*
 * Writes the comma-separated list of modules that a generated TypeScript sample registers, and the
 * imports those modules need. EmitModule runs once for each module string between StartModules and
 * EndModules. It writes the platform-prefixed module name to Writer and records the package it
 * comes from. Once the "withDescriptions" marker has been seen, it also writes description-module
 * registrations into a lazily created ComponentRenderer getter. EndModules turns the recorded
 * names into imports and closes that getter. The prefix and the package names depend on the
 * platform given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
    internal class TSCodeGeneratingComponentRendererModuleEmitter : CodeGeneratingComponentRendererModuleEmitter
    {
        /// <summary>
        /// Maps each package name to the prefixed module names imported from it. EmitModule fills
        /// it and EndModules flushes it.
        /// </summary>
        private Dictionary<string, List<string>> _moduleMaps = new Dictionary<string, List<string>>();
        /// <summary>
        /// Holds packages given by an import-override entry; EndModules brings them in with a
        /// default import instead of named imports.
        /// </summary>
        private HashSet<string> _importExpressions = new HashSet<string>();
        private CodeGenerationTargetPlatforms _platform;
        public TSCodeGeneratingComponentRendererModuleEmitter(CodeGenerationTargetPlatforms platform, CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
        {
            this._platform = platform;
        }

        protected override void StartModules()
        {
            base.StartModules();
            // Resetting the count means the first module written in this list gets no leading
            // comma.
            _moduleCount = 0;
        }

        protected string Prefix
        {
            get
            {
                switch (_platform)
                {
                    case CodeGenerationTargetPlatforms.Angular:
                        return "Igx";
                    case CodeGenerationTargetPlatforms.React:
                        return "Igr";
                    case CodeGenerationTargetPlatforms.WebComponents:
                        return "Igc";
                    default:
                        return "";
                }
            }
        }

        protected string PlatformLower
        {
            get
            {
                switch (_platform)
                {
                    case CodeGenerationTargetPlatforms.Angular:
                        return "angular";
                    case CodeGenerationTargetPlatforms.React:
                        return "react";
                    case CodeGenerationTargetPlatforms.WebComponents:
                        return "webcomponents";
                    default:
                        return "";
                }
            }
        }

        private int _moduleCount = 0;
        /// <summary>
        /// Set by the "withDescriptions" marker. Only modules emitted after the marker get a
        /// description registration.
        /// </summary>
        private bool _emitDescriptionModules = false;
        /// <summary>
        /// Ensures the renderer getter's opening lines are written only once.
        /// </summary>
        private bool _emittedRenderer = false;
        /// <summary>
        /// Reads a module string. "Name" resolves to package igniteui-&lt;platform&gt;-core.
        /// "pkg/Name" resolves to igniteui-&lt;platform&gt;-&lt;pkg&gt;, except that webinputs
        /// becomes igniteui-&lt;platform&gt; and webgrids is renamed grids. For example, with
        /// React, "webgrids/GridModule" gives package igniteui-react-grids and the name
        /// IgrGridModule. Only the first two segments are read.
        /// </summary>
        protected override void EmitModule(TypeDescriptionContext context, string modString, bool isWebSpecificModule)
        {
            base.EmitModule(context, modString, isWebSpecificModule);

            // The marker only switches on description mode. It is neither written to the list nor
            // imported.
            if (modString == "withDescriptions")
            {
                _emitDescriptionModules = true;
                return;
            }

            string packageName = "igniteui-" + PlatformLower + "-core";
            string moduleVar = "";
            var items = modString.Split('/');
            if (items.Length == 1)
            {
                moduleVar = items[0];
                Result.AddPackageRef(moduleVar);
            }
            else
            {
                packageName = items[0];
                Result.AddPackageRef(packageName);
                if (packageName == "webinputs")
                {
                    packageName = "igniteui-" + PlatformLower;
                }
                else
                {
                    if (packageName == "webgrids")
                    {
                        packageName = "grids";
                    }

                    packageName = "igniteui-" + PlatformLower + "-" + packageName;
                }

                moduleVar = items[1];

            }

            var skipRegister = false;
            string importOverridePackage = null;
            // Every "Module" is removed to form the metadata key, with "Web" prepended for
            // web-specific modules. For example, a web-specific GridModule is looked up as WebGrid
            // under keys such as "__skipModuleRegister" followed by the platform's enum name.
            var modName = moduleVar.Replace("Module", "");
            if (isWebSpecificModule)
            {
                modName = "Web" + modName;
            }
            if (context.GetMetadata(modName, "__skipModuleRegister" + _platform.ToString()) != null)
            {
                skipRegister = true;
            }

            if (context.GetMetadata(modName, "__importOverride" + _platform.ToString()) != null)
            {
                importOverridePackage = context.GetMetadata(modName, "__importOverride" + _platform.ToString()).SpecificExternalType;
            }

            // An overridden module is not recorded in _moduleMaps. It is still listed unless it is
            // skipped, and its package is imported later with a default import.
            if (importOverridePackage != null)
            {
                if (!_importExpressions.Contains(importOverridePackage))
                {
                    _importExpressions.Add(importOverridePackage);
                }
            }
            else if (!_moduleMaps.ContainsKey(packageName))
            {
                _moduleMaps.Add(packageName, new List<string>());
            }

            // The comma goes only before modules that are actually written, so skipped modules
            // leave no empty entries.
            if (_moduleCount > 0 && !skipRegister)
            {
                Writer.WriteLine(",");
            }

            if (!skipRegister)
            {
                Writer.Write(Prefix + moduleVar);
                _moduleCount++;
            }

            if (importOverridePackage == null && !skipRegister)
            {
                _moduleMaps[packageName].Add(Prefix + moduleVar);
            }

            // Description modules are registered even when skipRegister is set. GridModule becomes
            // GridDescriptionModule, or WebGridDescriptionModule when web-specific. A name without
            // the "Module" suffix is used as it is.
            if (_emitDescriptionModules)
            {
                if (!_emittedRenderer)
                {
                    _emittedRenderer = true;
                    this.DescriptionRegisterWriter.WriteLine("private _componentRenderer: ComponentRenderer = null;");
                    this.DescriptionRegisterWriter.WriteLine("public get renderer(): ComponentRenderer {");
                    this.DescriptionRegisterWriter.IncreaseIndent();
                    this.DescriptionRegisterWriter.WriteLine("if (this._componentRenderer == null) {");
                    this.DescriptionRegisterWriter.IncreaseIndent();
                    this.DescriptionRegisterWriter.WriteLine("this._componentRenderer = new ComponentRenderer();");
                    this.DescriptionRegisterWriter.WriteLine("var context = this._componentRenderer.context;");

                    this.DescriptionImportsWriter.AddPackageImport("igniteui-" + PlatformLower + "-core", "ComponentRenderer");
                }

                var descriptionModName = moduleVar;
                if (descriptionModName.EndsWith("Module"))
                {
                    descriptionModName = descriptionModName.Substring(0, descriptionModName.Length - "Module".Length);
                    descriptionModName += "DescriptionModule";

                }
                if (isWebSpecificModule)
                {
                    descriptionModName = "Web" + descriptionModName;
                }
                this.DescriptionImportsWriter.AddPackageImport("igniteui-" + PlatformLower + "-core", descriptionModName);
                this.DescriptionRegisterWriter.WriteLine(descriptionModName + ".register(context);");
            }
        }
        protected override void EndModules()
        {
            base.EndModules();

            foreach (string packageName in this._moduleMaps.Keys)
            {
                string pkg = packageName;
                foreach (var module in _moduleMaps[packageName])
                {
                    ImportsWriter.AddPackageImport(pkg, module);
                }
            }
            foreach (var package in this._importExpressions)
            {
                ImportsWriter.AddDefaultImport(package, "@SELF@");
            }

            if (_emitDescriptionModules)
            {

                this.DescriptionRegisterWriter.DecreaseIndent();
                this.DescriptionRegisterWriter.WriteLine("}");
                this.DescriptionRegisterWriter.WriteLine("return this._componentRenderer;");
                this.DescriptionRegisterWriter.DecreaseIndent();
                this.DescriptionRegisterWriter.WriteLine("}");
            }
        }
    }
}
