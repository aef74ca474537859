/*
 * Tracks the modules that generated code requests and, once "withDescriptions" has been seen on a
 * non-Blazor platform, writes a lazily built Renderer property that registers each later module's
 * description module. Each module string, either "Package/Name" or a bare "Name", adds a package
 * reference and increases the module count. StartModules resets the count and the header flag,
 * EmitModule is called per module in order, and EndModules closes the property that the first
 * registered module opened.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using Infragistics.ApiDefinitions;

namespace Infragistics.Controls.Description
{
	internal class DotNetCodeGeneratingComponentRendererModuleEmitter : CodeGeneratingComponentRendererModuleEmitter
	{
		private CodeGenerationTargetPlatforms _platform;
		private int _moduleCount = 0;
        Dictionary<string, List<string>> _moduleMaps = new Dictionary<string, List<string>>();
		private bool _emitDescriptionModules = false;
		private bool _rendererHeaderWritten = false;

		public DotNetCodeGeneratingComponentRendererModuleEmitter(CodeGenerationTargetPlatforms platform, CodeGenerationRendererOptions options, CodeGeneratingRendererResult result) : base(options, result)
		{
			_platform = platform;
		}
		protected int ModuleCount
        {
			get
            {
				return _moduleCount;
            }
        }
		protected override void StartModules()
		{
			base.StartModules();
			this._moduleCount = 0;
			this._rendererHeaderWritten = false;
		}
		/// <summary>
		/// Maps the platform to its type-name prefix: WPF "Xam", Windows Forms "Ultra", Blazor
		/// "Igb", and an empty string for every other platform.
		/// </summary>
		protected string Prefix
        {
			get
            {
                switch (_platform)
                {
                    case CodeGenerationTargetPlatforms.WPF: return "Xam";
                    case CodeGenerationTargetPlatforms.WindowsForms: return "Ultra";
                    case CodeGenerationTargetPlatforms.Blazor: return "Igb";
                    default: return "";
                }
            }
        }
		protected override void EmitModule(TypeDescriptionContext context, string modString, bool isWebSpecificModule)
		{

			base.EmitModule(context, modString, isWebSpecificModule);
			// Only switches description registration on for later modules; modules emitted before
			// it get no Register call. On Blazor the string is treated as an ordinary module name.
			if (modString == "withDescriptions" && _platform != CodeGenerationTargetPlatforms.Blazor)
            {
				_emitDescriptionModules = true;
				return;
            }


			var name = "";
			// "Charts/ChartModule" adds a package reference "Charts" with module name
			// "ChartModule", while a bare "ChartModule" is used as both package reference and
			// module name.
			var parts = modString.Split('/');
			if (parts.Length == 1)
            {
				name = parts[0];
				this.Result.AddPackageRef(name);
			} else
            {
				this.Result.AddPackageRef(parts[0]);
				name = parts[1];
			}

			if (_emitDescriptionModules)
            {
				// The header is written once and leaves the property, the getter and the null
				// check open, three indent levels that EndModules closes.
				if (!this._rendererHeaderWritten)
				{
					this._rendererHeaderWritten = true;
					this.DescriptionRegisterWriter.WriteLine("private ComponentRenderer _componentRenderer = null;");
					this.DescriptionRegisterWriter.WriteLine("public ComponentRenderer Renderer");
					this.DescriptionRegisterWriter.WriteLine("{");
					this.DescriptionRegisterWriter.IncreaseIndent();
					this.DescriptionRegisterWriter.WriteLine("get");
					this.DescriptionRegisterWriter.WriteLine("{");
					this.DescriptionRegisterWriter.IncreaseIndent();
					this.DescriptionRegisterWriter.WriteLine("if (this._componentRenderer == null)");
					this.DescriptionRegisterWriter.WriteLine("{");
					this.DescriptionRegisterWriter.IncreaseIndent();
					this.DescriptionRegisterWriter.WriteLine("this._componentRenderer = new ComponentRenderer();");
					this.DescriptionRegisterWriter.WriteLine("var context = this._componentRenderer.Context;");
				}
				var descMod = name;
				// "ChartModule" becomes "ChartDescriptionModule"; a name without the "Module"
				// suffix is registered as it stands.
				if (descMod.EndsWith("Module"))
				{
					descMod = descMod.Substring(0, descMod.Length - "Module".Length);
					descMod += "DescriptionModule";
				}
				this.DescriptionRegisterWriter.WriteLine(descMod + ".Register(context);");
			}
			
			this._moduleCount++;
		}

        protected override void EndModules()
        {
            base.EndModules();


			// The three DecreaseIndent and brace pairs close the null check, the getter and the
			// property in the reverse of the order the header opened them.
			if (this._emitDescriptionModules)
			{
				this.DescriptionImportsWriter.AddUsing("using Infragistics.Controls.Description;");
				this.DescriptionRegisterWriter.DecreaseIndent();
				this.DescriptionRegisterWriter.WriteLine("}");
				this.DescriptionRegisterWriter.DecreaseIndent();
				this.DescriptionRegisterWriter.WriteLine("return this._componentRenderer;");
				this.DescriptionRegisterWriter.WriteLine("}");
				this.DescriptionRegisterWriter.DecreaseIndent();
				this.DescriptionRegisterWriter.WriteLine("}");
			} 
        }
    }
}
