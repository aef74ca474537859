/*
 * Adapts handler emission to .NET. Imports become using entries. Init and view-init calls are
 * written as awaited JS.InvokeVoidAsync calls for JavaScript handlers or as direct this.method()
 * calls otherwise. In handler bodies, each CodeGenHelper.GetDescription<T>("id") call whose id the
 * result knows is replaced with a reference to the field holding that description.
 */
using System;
using Infragistics.ApiDefinitions;
using System.Collections.Concurrent;

namespace Infragistics.Controls.Description
{
	internal class DotNetCodeGeneratingComponentRendererHandlerEmitter : CodeGeneratingComponentRendererHandlerEmitter
	{
		public DotNetCodeGeneratingComponentRendererHandlerEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result):base(options, result)
		{
		}

		protected override void WriteImport(CodeGeneratingImportManager importsWriter, string str)
		{
			base.WriteImport(importsWriter, str);
			importsWriter.AddUsing(str);
		}
		protected override void EmitOnInitCall(string key, bool isJS)
		{
			base.EmitOnInitCall(key, isJS);
			if (isJS)
			{
				this.OnInitWriter.WriteLine("await JS.InvokeVoidAsync(\"" + key + "\");");
			}
			else
			{
				this.OnInitWriter.WriteLine("this." + key + "();");
			}
		}
		protected override void EmitOnViewInitCall(string key, bool isJS)
		{
			base.EmitOnViewInitCall(key, isJS);
			if (isJS)
			{
				this.OnViewInitWriter.WriteLine("await JS.InvokeVoidAsync(\"" + key + "\");");
			}
			else
			{
				this.OnViewInitWriter.WriteLine("this." + key + "();");
			}
		}
		protected override string TransformHandlerCode(string str, string itemName)
		{
			// Group 1 captures the type argument and group 2 the quoted id.
			var regexHelper = new CodeGeneratingRegexHelper(@"CodeGenHelper\.GetDescription<([^\]]+)>\(""([^""]*)""\)");
			str = regexHelper.Execute(str, (getGroup, start, length) =>
			{
				var type = getGroup(1);
				var id = getGroup(2);
				if (this.Result.HasDescription(id))
				{
					// For example, GetDescription<T>("chart1") becomes "this." followed by the
					// field name the result reports for "chart1".
					var fieldName = this.Result.GetDescriptionField(id);
					return "this." + fieldName;
				}
				else
				{
					return null;
				}
			});
			return str;
		}
	}
}
