/*
 * Gathers library template items referenced by tracked bindings and splits their content into
 * template markup, styles, scripts, supporting methods, supporting types and imports, each kept in
 * its own writer. EmitTemplates is the sole entry point: a binding counts when it has a SourceRef
 * and a null Value, and each referenced name is handled at most once per call. JS content goes
 * whole to the scripts writer, JSON content is parsed for known keys, and any other content goes
 * to the template writer. Once every binding is processed, each buffer is published to the result
 * under a fixed key; subclasses adjust output through WriteImport and TransformTemplateCode.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Code generation class for component template emitter
    /// </summary>
    internal class CodeGeneratingComponentRendererTemplateEmitter
    {
        private CodeGenerationRendererOptions _options;
        private CodeGeneratingRendererResult _result;
        /// <summary>
        /// Receives the de-indented "content" entry of each template and any content that is
        /// neither JS nor JSON; published as "templateContents".
        /// </summary>
        private CodeGeneratingCodeWriter _writer;
        /// <summary>
        /// Receives the non-blank lines of each "styles" entry; published as "templateStyles".
        /// </summary>
        private CodeGeneratingCodeWriter _styleWriter;
        /// <summary>
        /// Receives the transformed, non-blank lines of each "supportingMethods" entry; published
        /// as "templateSupportingMethods".
        /// </summary>
        private CodeGeneratingCodeWriter _supportingMethodsWriter;
        /// <summary>
        /// Receives the non-blank lines of each "supportingTypes" entry, untransformed; published
        /// as "templateSupportingTypes".
        /// </summary>
        private CodeGeneratingCodeWriter _supportingTypesWriter;
        /// <summary>
        /// Receives JS template content whole; published as "templateScripts".
        /// </summary>
        private CodeGeneratingCodeWriter _scriptsWriter;

        /// <summary>
        /// The renderer result
        /// </summary>
        protected CodeGeneratingRendererResult Result
        {
            get { return _result; }
        }
        /// <summary>
        /// Filled only by WriteImport overrides and handed to the result itself under
        /// "templateImports".
        /// </summary>
        private CodeGeneratingImportManager _importsWriter = new CodeGeneratingImportManager();
        /// <summary>
        /// Persists across EmitTemplates calls on the same instance, so a given import line reaches
        /// WriteImport at most once per emitter; matching is by exact text.
        /// </summary>
        private HashSet<string> _seenImports = new HashSet<string>();

        /// <summary>
        /// Initializes new instance
        /// </summary>
        /// <param name="options">the generation options</param>
        /// <param name="result">the renderer result</param>
        public CodeGeneratingComponentRendererTemplateEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            _options = options;
            _result = result;

            // Every writer shares the same options, so indentation settings are uniform across
            // buffers.
            _writer = new CodeGeneratingCodeWriter(_options);

            _scriptsWriter = new CodeGeneratingCodeWriter(_options);

            _styleWriter = new CodeGeneratingCodeWriter(_options);

            _supportingMethodsWriter = new CodeGeneratingCodeWriter(_options);

            _supportingTypesWriter = new CodeGeneratingCodeWriter(_options);
        }

        /// <summary>
        /// Gets the template writer
        /// </summary>
        protected CodeGeneratingCodeWriter Writer
        {
            get { return _writer; }
        }

        /// <summary>
        /// Gets the style writer
        /// </summary>
        protected CodeGeneratingCodeWriter StyleWriter
        {
            get { return _styleWriter; }
        }

        /// <summary>
        /// Gets the supporting methods writer
        /// </summary>
        protected CodeGeneratingCodeWriter SupportingMethodsWriter
        {
            get { return _supportingMethodsWriter; }
        }

        /// <summary>
        /// Gets the supporting types writer
        /// </summary>
        protected CodeGeneratingCodeWriter SupportingTypesWriter
        {
            get { return _supportingTypesWriter; }
        }

        /// <summary>
        /// Gets the scripts writer
        /// </summary>
        protected CodeGeneratingCodeWriter ScriptsWriter
        {
            get { return _scriptsWriter; }
        }

        /// <summary>
        /// Gets the imports writer
        /// </summary>
        protected CodeGeneratingImportManager ImportsWriter
        {
            get { return _importsWriter; }
        }

        /// <summary>
        /// Emits component templates
        /// </summary>
        public void EmitTemplates()
        {
            // Names handled during this call; a second binding pointing at the same item is
            // skipped even if it belongs to a different property.
            var libraryTemplates = new HashSet<string>();

            //Emit data templates
            for (int i = 0; i < _result.TrackedBindings.Count; i++)
            {
                CodeGenerationItemBuilderPropertyInfo prop = _result.TrackedBindings[i];
                // Only bindings that refer to a source item and carry no literal value are treated
                // as template references.
                if (prop.SourceRef != null && prop.Value == null)
                {
                    // Names not found in the library, or a missing library, are skipped without
                    // being recorded.
                    if (_options.Library != null &&
                        _options.Library.HasItem(prop.SourceRef.Name))
                    {
                        if (libraryTemplates.Contains(prop.SourceRef.Name))
                            continue;

                        // Recorded before the type check, so an item that is not a Template is
                        // also marked as seen.
                        libraryTemplates.Add(prop.SourceRef.Name);

                        CodeGenerationLibraryItem libraryItem = _options.Library.GetItem(prop.SourceRef.Name);
                        if (libraryItem.Type == CodeGenerationLibraryItemType.Template)
                        {
                            // When the item has no content for this platform, nothing is written
                            // for it.
                            CodeGenerationLibraryItemContent content = libraryItem.GetContentForPlatform(_result.Platform);

                            if (content != null)
                            {
                                // The JS flag is checked before the JSON flag, so content carrying
                                // both goes unparsed to the scripts writer.
                                if (content.IsJSContent)
                                {
                                    string script = content.Content as string;
                                    ScriptsWriter.WriteLine(script);
                                }
                                else if (content.IsJson)
                                {
                                    JsonDictionaryParser parser = new JsonDictionaryParser();
                                    // The parsed content must be a JSON object whose known entries
                                    // are string values, or the casts below throw.
                                    JsonDictionaryObject str = (JsonDictionaryObject)parser.Parse(content.Content);
                                    if (str.ContainsKey("imports"))
                                    {
                                        // CRLF is normalized before splitting; blank lines are
                                        // dropped and repeated lines are skipped via _seenImports.
                                        var importsLines = ((string)((JsonDictionaryValue)str["imports"]).Value).Replace("\r\n", "\n").Split('\n');
                                        foreach (var importsLine in importsLines)
                                        {
                                            if (importsLine.Trim().Length > 0 && !_seenImports.Contains(importsLine))
                                            {
                                                _seenImports.Add(importsLine);
                                                WriteImport(ImportsWriter, importsLine);
                                            }
                                        }
                                    }

                                    if (str.ContainsKey("styles"))
                                    {
                                        // Styles are split per line and only non-blank lines are
                                        // written, each with its own leading whitespace.
                                        var stylesLines = ((string)((JsonDictionaryValue)str["styles"]).Value).Replace("\r\n", "\n").Split('\n');

                                        if (stylesLines.Length > 0)
                                        {
                                            foreach (var stylesLine in stylesLines)
                                            {
                                                if (stylesLine.Trim().Length > 0)
                                                {
                                                    StyleWriter.WriteLine(stylesLine);
                                                }
                                            }
                                        }
                                    }

                                    if (str.ContainsKey("supportingMethods"))
                                    {
                                        // Each supporting-methods block goes through
                                        // TransformTemplateCode keyed by the source item name; the
                                        // block keeps its original indentation and loses only
                                        // blank lines.
                                        string methodsBlock = (string)((JsonDictionaryValue)str["supportingMethods"]).Value;
                                        methodsBlock = TransformTemplateCode(prop.SourceRef.Name, methodsBlock);
                                        string[] lines = methodsBlock.Replace("\r\n", "\n").Split('\n');

                                        foreach (string line in lines)
                                        {
                                            if (line.Trim().Length > 0)
                                                SupportingMethodsWriter.WriteLine(line);
                                        }
                                    }

                                    if (str.ContainsKey("content"))
                                    {
                                        // The template body is transformed first, so indentation
                                        // is measured on the final text.
                                        string block = (string)((JsonDictionaryValue)str["content"]).Value;
                                        block = TransformTemplateCode(prop.SourceRef.Name, block);

                                        string[] lines = block.Replace("\r\n", "\n").Split('\n');

                                        // Minimum indent over non-blank lines, with each tab
                                        // counted as IndentSpaces columns. For IndentSpaces 2 and
                                        // lines "  <a>" and "\t\t<b>", the widths are 2 and 4, so
                                        // the minimum is 2.
                                        int minimumIndentFound = int.MaxValue;
                                        string spaces = "";

                                        for (int i3 = 0; i3 < _options.IndentSpaces; i3++)
                                        {
                                            spaces += " ";
                                        }

                                        foreach (var line in lines)
                                        {
                                            var testLine = line;
                                            if (testLine.Trim().Length > 0)
                                            {
                                                testLine = line.Replace("\t", spaces);

                                                var indentFound = 0;
                                                for (var j = 0; j < testLine.Length; j++)
                                                {
                                                    if (testLine[j] != ' ' && testLine[j] != '\t')
                                                        break;
                                                    indentFound++;
                                                }

                                                if (indentFound < minimumIndentFound)
                                                    minimumIndentFound = indentFound;
                                            }
                                        }

                                        foreach (var line in lines)
                                        {
                                            var realLine = line;
                                            var curIndentFound = 0;
                                            if (realLine.Trim().Length > 0)
                                            {
                                                // Removes leading whitespace until the removed width
                                                // reaches the minimum: with minimum 2 and
                                                // IndentSpaces 2, "\t\t<b>" loses one tab and
                                                // becomes "\t<b>", keeping its nesting relative to
                                                // "<a>".
                                                while (realLine.Length > 0 && (realLine[0] == ' ' || realLine[0] == '\t') && curIndentFound < minimumIndentFound)
                                                {
                                                    if (realLine[0] == ' ')
                                                    {
                                                        realLine = realLine.Substring(1);
                                                        curIndentFound++;
                                                    }
                                                    if (realLine[0] == '\t')
                                                    {
                                                        realLine = realLine.Substring(1);
                                                        curIndentFound += _options.IndentSpaces;
                                                    }
                                                }

                                            }

                                            // Blank lines are kept as they are, unlike in the
                                            // styles, methods and types buffers.
                                            Writer.WriteLine(realLine);
                                        }
                                    }

                                    if (str.ContainsKey("supportingTypes"))
                                    {
                                        // Supporting types are not passed through
                                        // TransformTemplateCode; only their blank lines are
                                        // dropped.
                                        var typesLines = ((string)((JsonDictionaryValue)str["supportingTypes"]).Value).Replace("\r\n", "\n").Split('\n');
                                        foreach (var typesLine in typesLines)
                                        {
                                            if (typesLine.Trim().Length > 0)
                                            {
                                                SupportingTypesWriter.WriteLine(typesLine);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Content that is neither JS nor JSON is written whole as one
                                    // line to the template writer.
                                    string str = content.Content;
                                    Writer.WriteLine(str);
                                }
                            }
                        }
                    }
                }
            }

            // Published only after all bindings are processed, so in each buffer items appear in
            // binding order.
            Result.AddContainerResult("templateContents", Writer.ToString());

            Result.AddImportResult("templateImports", ImportsWriter);

            Result.AddContainerResult("templateSupportingMethods", SupportingMethodsWriter.ToString());

            Result.AddContainerResult("templateSupportingTypes", SupportingTypesWriter.ToString());

            Result.AddContainerResult("templateStyles", StyleWriter.ToString());
            Result.AddContainerResult("templateScripts", ScriptsWriter.ToString());
        }

        /// <summary>
        /// Override this method to write out an import statement
        /// </summary>
        /// <param name="importsWriter">the import manager writer</param>
        /// <param name="str">The import text</param>
        protected virtual void WriteImport(CodeGeneratingImportManager importsWriter, string str)
        {

        }

        /// <summary>
        /// Override this method to change sub-property code before writing
        /// </summary>
        /// <param name="str">The string to transform</param>
        /// <param name="key">The source item name</param>
        /// <returns>The modified string</returns>
        protected virtual string TransformTemplateCode(string key, string str)
        {
            // The base returns the template code unchanged.
            return str;
        }
    }
}
