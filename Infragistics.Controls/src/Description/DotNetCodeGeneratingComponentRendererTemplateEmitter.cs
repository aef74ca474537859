/*
 * Adapts template emission to .NET. Imports become using entries. In template code,
 * CodeGenHelper.GetDescription<T>("id") calls for ids the result knows become references to the
 * description field. Each RenderFragment field declaration is renamed to the template key, so the
 * generated member name always matches the key it is registered under.
 */
using Infragistics.ApiDefinitions;
using System.Collections.Concurrent;

namespace Infragistics.Controls.Description
{
	internal class DotNetCodeGeneratingComponentRendererTemplateEmitter : CodeGeneratingComponentRendererTemplateEmitter
	{
		public DotNetCodeGeneratingComponentRendererTemplateEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result):base(options, result)
		{
		}
		protected override void WriteImport(CodeGeneratingImportManager importsWriter, string str)
		{
			base.WriteImport(importsWriter, str);
			importsWriter.AddUsing(str);
		}

		protected override string TransformTemplateCode(string key, string str)
		{
			var regexHelper = new CodeGeneratingRegexHelper(@"CodeGenHelper\.GetDescription<([^\]]+)>\(""([^""]*)""\)");
			str = regexHelper.Execute(str, (getGroup, start, length) =>
			{
				var type = getGroup(1);
				var id = getGroup(2);
				if (this.Result.HasDescription(id))
				{
					var fieldName = this.Result.GetDescriptionField(id);
					return "this." + fieldName;
				}
				else
				{
					return null;
				}
			});
			// For example, with key "rowTemplate", "public RenderFragment<Row> X = (ctx) => {"
			// becomes "public RenderFragment<Row> rowTemplate = (ctx) => {"; the doubled brace in
			// the interpolated string yields one "{".
			var regexHelper2 = new CodeGeneratingRegexHelper(@"public RenderFragment<([^>]+)> (\w+) = \(([^\)]*)\) => {");
			str = regexHelper2.Execute(str, (getGroup, start, length) =>
			{
				var type = getGroup(1);
				var name = getGroup(2);
				var items = getGroup(3);
				var result = $"public RenderFragment<{type}> {key} = ({items}) => {{";
				return result;
			});
			return str;
		}
	}
}
