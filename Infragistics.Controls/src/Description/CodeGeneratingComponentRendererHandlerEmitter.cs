/*
 * Turns library items named by the caller and by tracked bindings into generated handler code,
 * imports, styles and init calls, then publishes each buffer into the renderer result under fixed
 * keys. EmitHandlers is the entry point: it walks the onInit names, then the onViewInit names,
 * then bindings that have a SourceRef but no Value, and passes each name to EmitHandler with one
 * shared set so a library item is handled once per call. EmitHandler keeps only EventHandler items
 * and, for JSON content, routes the "imports", "styles" and "handler" entries to separate writers.
 * Subclasses join in through WriteImport, TransformHandlerCode, EmitOnInitCall and
 * EmitOnViewInitCall.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;

    /// <summary>
    /// Code generation class for component handler emitter
    /// </summary>
    internal class CodeGeneratingComponentRendererHandlerEmitter
    {
        private CodeGenerationRendererOptions _options;
        private CodeGeneratingRendererResult _result;
        /// <summary>
        /// Receives handler bodies whose content is not flagged as JS, and all non-JSON content;
        /// published as "eventHandlers".
        /// </summary>
        private CodeGeneratingCodeWriter _writer;
        /// <summary>
        /// Receives handler bodies from content flagged IsJSContent; published as "eventScript".
        /// </summary>
        private CodeGeneratingCodeWriter _jsHandlerWriter;
        /// <summary>
        /// Nothing in this class writes here; whatever subclasses write through OnInitWriter,
        /// typically from EmitOnInitCall, is published as "onInit".
        /// </summary>
        private CodeGeneratingCodeWriter _onInitWriter;
        /// <summary>
        /// Collects the "styles" entry of each handler item; published as "handlersStyles".
        /// </summary>
        private CodeGeneratingCodeWriter _stylesWriter;
        /// <summary>
        /// Nothing in this class writes here; whatever subclasses write through OnViewInitWriter is
        /// published as "onViewInit".
        /// </summary>
        private CodeGeneratingCodeWriter _onViewInitWriter;
        
        /// <summary>
        /// The renderer result
        /// </summary>
        protected CodeGeneratingRendererResult Result
        {
            get { return _result; }
        }
        /// <summary>
        /// Filled only by WriteImport overrides; handed to the result itself, not as text, under
        /// "handlersImports".
        /// </summary>
        private CodeGeneratingImportManager _importsWriter = new CodeGeneratingImportManager();
        /// <summary>
        /// Unlike the per-call libraryImports set, this lives as long as the emitter, so an import
        /// line already passed to WriteImport is skipped for every later item and call. Matching is
        /// by exact text, so lines that differ only in whitespace both get through.
        /// </summary>
        private HashSet<string> _seenImports = new HashSet<string>();

        /// <summary>
        /// Initializes new instance
        /// </summary>
        /// <param name="options">the generation options</param>
        /// <param name="result">the renderer result</param>
        public CodeGeneratingComponentRendererHandlerEmitter(CodeGenerationRendererOptions options, CodeGeneratingRendererResult result)
        {
            _options = options;
            _result = result;

            // All five writers share the same options, so indentation style is the same in every
            // buffer.
            _writer = new CodeGeneratingCodeWriter(_options);
            _onInitWriter = new CodeGeneratingCodeWriter(_options);
            _stylesWriter = new CodeGeneratingCodeWriter(_options);
            _onViewInitWriter = new CodeGeneratingCodeWriter(_options);
            _jsHandlerWriter = new CodeGeneratingCodeWriter(_options);
        }

        /// <summary>
        /// Gets the handler writer
        /// </summary>
        protected CodeGeneratingCodeWriter Writer
        {
            get { return _writer; }
        }

        /// <summary>
        /// Gets the writer for JS handlers
        /// </summary>
        protected CodeGeneratingCodeWriter JSHandlerWriter
        {
            get { return _jsHandlerWriter; }
        }

        /// <summary>
        /// Gets the imports writer
        /// </summary>
        protected CodeGeneratingImportManager ImportsWriter
        {
            get { return _importsWriter; }
        }

        /// <summary>
        /// Gets the writer for onInit
        /// </summary>
        protected CodeGeneratingCodeWriter OnInitWriter
        {
            get { return _onInitWriter; }
        }

        /// <summary>
        /// Gets the styles writer
        /// </summary>
        protected CodeGeneratingCodeWriter StylesWriter
        {
            get { return _stylesWriter; }
        }

        /// <summary>
        /// Gets the writer for onViewInit
        /// </summary>
        protected CodeGeneratingCodeWriter OnViewInitWriter
        {
            get { return _onViewInitWriter; }
        }


        /// <summary>
        /// When overriden, creates the onViewInit function call for the framework
        /// </summary>
        protected virtual void EmitOnViewInitCall(string key, bool isJS)
        {
        }

        /// <summary>
        /// When overriden, creates the onInit function call for the framework
        /// </summary>
        protected virtual void EmitOnInitCall(string key, bool isJS)
        {
        }
        /// <summary>
        /// Emits component handlers and templates
        /// </summary>
        /// <param name="onInit">the initialize code</param>
        /// <param name="onViewInit">the view initialize code</param>
        public void EmitHandlers(string[] onInit, string[] onViewInit)
        {
            // Shared by all three loops. An item named in both onInit and onViewInit is emitted
            // only on its first appearance, so only that call's flags apply: "A" in both lists
            // gets its handler and an onInit call, and the second EmitHandler call returns early,
            // so no onViewInit call is made.
            HashSet<string> libraryImports = new HashSet<string>();

            if (onInit != null && onInit.Length > 0)
            {
                for (int i = 0; i < onInit.Length; i++)
                {
                    string init = onInit[i];
                    // Null entries are skipped; a null or empty array skips its loop entirely.
                    if (init != null)
                        EmitHandler(init, libraryImports, true, false);
                }
            }
            if (onViewInit != null && onViewInit.Length > 0)
            {
                for (int i = 0; i < onViewInit.Length; i++)
                {
                    string init = onViewInit[i];
                    if (init != null)
                        EmitHandler(init, libraryImports, false, true);
                }
            }

            //Emit Data Templates
            for (int i = 0; i < _result.TrackedBindings.Count; i++)
            {
                // A binding with a source reference but no literal value names a library item.
                // Both flags are false here, so such items get their handler code but no init
                // calls.
                CodeGenerationItemBuilderPropertyInfo prop = _result.TrackedBindings[i];
                if (prop.SourceRef != null && prop.Value == null)
                    EmitHandler(prop.SourceRef.Name, libraryImports, false, false);
            }

            // Publishing happens only after every item has been emitted, so each key receives the
            // full text of its writer.
            Result.AddContainerResult("eventHandlers", Writer.ToString());
            Result.AddContainerResult("eventScript", JSHandlerWriter.ToString());

            Result.AddImportResult("handlersImports", ImportsWriter);

            Result.AddContainerResult("onInit", OnInitWriter.ToString());

            Result.AddContainerResult("handlersStyles", StylesWriter.ToString());

            Result.AddContainerResult("onViewInit", OnViewInitWriter.ToString());
        }

        /// <summary>
        /// Emits a given event handler from the library
        /// </summary>
        /// <param name="itemName">item name to emit</param>
        /// <param name="libraryImports">the set of library imports</param>
        /// <param name="isInit">If the handler is initializing the component</param>
        /// <param name="isViewInit">If the handler is initializing the view in client-server</param>
        protected virtual void EmitHandler(string itemName, HashSet<string> libraryImports, bool isInit, bool isViewInit)
        {
            // Names absent from the library, or a missing library, are ignored without error.
            if (_options.Library != null &&
                _options.Library.HasItem(itemName))
            {
                if (libraryImports.Contains(itemName))
                    return;

                // The name is recorded before the type check, so items that are not event handlers
                // are also marked as handled and skipped if named again.
                libraryImports.Add(itemName);

                CodeGenerationLibraryItem libraryItem = _options.Library.GetItem(itemName);

                if (libraryItem.Type == CodeGenerationLibraryItemType.EventHandler)
                {
                    // Set when the transformed handler contains the "OMIT HANDLER" marker; it
                    // suppresses both the onInit and the onViewInit call.
                    bool omitOnInit = false;
                    // Content can be null for this platform; then nothing is written and no init
                    // call is made.
                    CodeGenerationLibraryItemContent content = libraryItem.GetContentForPlatform(_result.Platform);

                    if (content != null)
                    {
                        if (content.IsJson)
                        {
                            JsonDictionaryParser parser = new JsonDictionaryParser();
                            // The parsed content must be a JSON object, and its "imports",
                            // "styles" and "handler" entries must be string values, or the casts
                            // below throw.
                            JsonDictionaryObject str = (JsonDictionaryObject)parser.Parse(content.Content);

                            if (str.ContainsKey("imports"))
                            {
                                // CRLF is normalized to LF before splitting. Blank lines are
                                // dropped, and every other line goes to WriteImport at most once
                                // per emitter.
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
                                // WriteCode writes every line, blank lines included, so styles
                                // keep their vertical spacing.
                                StylesWriter.WriteCode((string)((JsonDictionaryValue)str["styles"]).Value);
                            }

                            if (str.ContainsKey("handler"))
                            {
                                CodeGeneratingCodeWriter writer = Writer;

                                // Content flagged as JS goes to the JS handler buffer instead of
                                // the main one.
                                if (content.IsJSContent)
                                    writer = JSHandlerWriter;

                                string code = (string)((JsonDictionaryValue)str["handler"]).Value;
                                // The transform runs before the marker check, so an override can
                                // add or remove "OMIT HANDLER".
                                code = TransformHandlerCode(code, itemName);

                                // The marker may appear anywhere in the code; when present, no
                                // handler lines are written.
                                if (!code.Contains("OMIT HANDLER"))
                                {
                                    //remove extra indent
                                    string[] lines = code.Replace("\r\n", "\n").Split('\n');

                                    //calc minimum indent level (skipping blank lines)
                                    int minimumIndentFound = int.MaxValue;

                                    // One indent step as spaces, used to measure a tab as
                                    // IndentSpaces columns.
                                    string spaces = "";

                                    for (int i = 0; i < _options.IndentSpaces; i++)
                                    {
                                        spaces += " ";
                                    }

                                    // Finds the smallest leading indent over non-blank lines. With
                                    // IndentSpaces 4, lines "    foo", "\tbar" and "        baz"
                                    // measure 4, 4 and 8, so the minimum is 4. If every line is
                                    // blank it stays int.MaxValue, but then the strip loop touches
                                    // nothing.
                                    foreach (string line in lines)
                                    {
                                        string testLine = line;
                                        if (testLine.Trim().Length > 0)
                                        {
                                            testLine = line.Replace("\t", spaces);

                                            int indentFound = 0;
                                            for (int i = 0; i < testLine.Length; i++)
                                            {
                                                if (testLine[i] != ' ' && testLine[i] != '\t')
                                                    break;
                                                indentFound++;
                                            }

                                            if (indentFound < minimumIndentFound)
                                                minimumIndentFound = indentFound;
                                        }
                                    }

                                    foreach (string line in lines)
                                    {
                                        string realLine = line;
                                        int curIndentFound = 0;
                                        if (realLine.Trim().Length > 0)
                                        {
                                            // Strips leading whitespace until the removed width
                                            // reaches the minimum, counting a space as 1 and a tab
                                            // as IndentSpaces. With minimum 4 and IndentSpaces 4,
                                            // "\t\tx" loses one tab and becomes "\tx", and "
                                            // baz" loses four spaces.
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

                                        // Blank lines are written unchanged, so the handler keeps
                                        // its line layout.
                                        writer.WriteLine(realLine);
                                    }
                                }
                                else
                                {
                                    omitOnInit = true;
                                }
                            }
                        }
                        else
                        {
                            // Non-JSON content is written whole as one line to the main writer,
                            // whatever its JS flag.
                            string code = content.Content;
                            Writer.WriteLine(code);
                        }
                    }

                    // Init calls need non-null content and no omit marker; the content's JS flag
                    // tells the override which kind of call to emit.
                    if (isInit && !omitOnInit && content != null)
                        EmitOnInitCall(itemName, content.IsJSContent);
                    if (isViewInit && !omitOnInit && content != null)
                        EmitOnViewInitCall(itemName, content.IsJSContent);
                }
            }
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
        /// Override this method to change handler code before writing
        /// </summary>
        /// <param name="str">The string to transform</param>
        /// <param name="itemName">The item name of the code being transformed</param>
        /// <returns>The modified string</returns>
        protected virtual string TransformHandlerCode(string str, string itemName)
        {
            // The base returns the handler code unchanged.
            return str;
        }
    }
}
