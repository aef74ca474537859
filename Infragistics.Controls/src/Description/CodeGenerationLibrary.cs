/*
 * Builds a catalog of code-generation snippets in one of two ways: by scanning a folder whose
 * subfolders each hold one named item, or by reading the catalog back from JSON. Each item is
 * classed as data, template or event handler from markers in its files. Each file becomes one
 * content entry, whose platform tag comes from the file name and whose text is cut out between
 * "begin"/"end" comment markers and usually wrapped in a JSON object. Data files can have a
 * sibling "-CONFIG.json" that adds per-platform configurations. Lookups take a target platform and
 * return the first content, then the first configuration, whose tag covers it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Reflection;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Holds items both in load order, which ToJson follows, and by name for lookups. Both
    /// collections are filled together at every add site so they stay in step.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public class CodeGenerationLibrary
    {
        /// <summary>
        /// Load order of items. ToJson writes them in this order.
        /// </summary>
        private List<CodeGenerationLibraryItem> _items = new List<CodeGenerationLibraryItem>();
        /// <summary>
        /// Name index. Dictionary.Add throws on a repeated or null name, so every item name in one
        /// library must be distinct (case-sensitive).
        /// </summary>
        private Dictionary<String, CodeGenerationLibraryItem> _itemsByName = new Dictionary<string, CodeGenerationLibraryItem>();

        /// <summary>
        /// Each direct subfolder of path becomes one item named after the folder, and files lying
        /// directly under path are ignored. A missing folder gives an empty library rather than an
        /// error. Example: path "lib" with subfolders "Sort" and "Filter" yields items "Sort" and
        /// "Filter".
        /// </summary>
        public static CodeGenerationLibrary FromFolder(string path)
        {
            CodeGenerationLibrary ret = new CodeGenerationLibrary();
            if ( Directory.Exists(path) == true )
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                foreach (var dir2 in dir.GetDirectories())
                {
                    ret.AddItemFromFolder(dir2.Name, dir2.FullName);
                }
            }
            return ret;
        }

        /// <summary>
        /// The item type must be set before files are added, because AddPlatformsFromFile picks its
        /// parser by Type. INFO.txt and SOURCE.txt are skipped as content, but GetItemType still
        /// reads them, so a marker inside them still affects the type. If the folder does not
        /// exist, the item is still registered with no content.
        /// </summary>
        public void AddItemFromFolder(string name, string fullName)
        {
            CodeGenerationLibraryItem item = new CodeGenerationLibraryItem();
            item.Name = name;
            item.Type = GetItemType(fullName);
            if (Directory.Exists(fullName) == true)
            {
                DirectoryInfo dir = new DirectoryInfo(fullName);
                foreach (var file in dir.GetFiles())
                {
                    if (file.Name != "INFO.txt" && file.Name != "SOURCE.txt")
                    {
                        item.AddPlatformsFromFile(file.FullName);
                    }
                }
            }
            _items.Add(item);
            // Throws ArgumentException if an item with this name is already in the index.
            _itemsByName.Add(item.Name, item);
        }

        /// <summary>
        /// Reads every file in the folder as text, including INFO.txt and SOURCE.txt. Data outranks
        /// template: a folder with one .json file and one file containing "// begin template" is
        /// Data. A folder that exists but has neither kind of marker, even an empty one, is
        /// EventHandler. Unknown is returned only when the folder is missing.
        /// </summary>
        private CodeGenerationLibraryItemType GetItemType(string fullName)
        {
            bool isData = false;
            bool isTemplate = false;
            if (Directory.Exists(fullName) == true)
            {
                DirectoryInfo dir = new DirectoryInfo(fullName);
                foreach (var file in dir.GetFiles())
                {
                    // Checked before the file is read, so a .json file makes the item Data without
                    // its text being searched.
                    if (file.Extension == ".json") // JSON files are data files too
                    {
                        isData = true;
                        break;
                    }

                    string data = File.ReadAllText(file.FullName);
                    // Both spellings are tested because the marker may or may not have a space
                    // after the slashes. "begin async data" needs its own test because it does not
                    // contain the text "begin data".
                    if (data.Contains("//begin data") || data.Contains("// begin data"))
                    {
                        isData = true;
                        break;
                    }
                    else if (data.Contains("//begin async data") || data.Contains("// begin async data"))
                    {
                        isData = true;
                        break;
                    }
                }
                // The second pass only sets isTemplate. Its result matters only when the first
                // pass found no data marker.
                foreach (var file in dir.GetFiles())
                {
                    string data = File.ReadAllText(file.FullName);
                    if (data.Contains("//begin template") || data.Contains("// begin template"))
                    {
                        isTemplate = true;
                        break;
                    }
                    // HTML-comment form of the template marker, for markup files.
                    if (data.Contains("<!--begin template") || data.Contains("<!-- begin template"))
                    {
                        isTemplate = true;
                        break;
                    }
                }

                if ( isData == true )
                {
                    return CodeGenerationLibraryItemType.Data;
                }
                if ( isTemplate == true )
                {
                    return CodeGenerationLibraryItemType.Template;
                }

                return CodeGenerationLibraryItemType.EventHandler;
            }
            return CodeGenerationLibraryItemType.Unknown;
        }

        /// <summary>
        /// Expects an object with an "items" array, the shape ToJson writes. Any other shape yields
        /// an empty library rather than an error. Items are added in array order.
        /// </summary>
        public static CodeGenerationLibrary FromJson(string json)
        {
            JsonDictionaryParser parser = new JsonDictionaryParser();
            JsonDictionaryItem item = parser.Parse(json);
            CodeGenerationLibrary ret = new CodeGenerationLibrary();
            if ( item is JsonDictionaryObject )
            {
                JsonDictionaryObject dict = (JsonDictionaryObject)item;
                if ( dict.ContainsKey("items") == true )
                {
                    JsonDictionaryArray children = dict["items"] as JsonDictionaryArray;
                    if ( children != null )
                    {
                        foreach (var child in children.Items)
                        {
                            // FromJson returns an item even for a non-object entry. Such an item
                            // has a null Name, and Dictionary.Add then throws, as it also does for
                            // a repeated name.
                            CodeGenerationLibraryItem groupItem = CodeGenerationLibraryItem.FromJson(child);
                            ret._items.Add(groupItem);
                            ret._itemsByName.Add(groupItem.Name, groupItem);
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Produces {"items":[...]} with one entry per item in load order, which is the shape
        /// FromJson reads back.
        /// </summary>
        public string ToJson()
        {
            JsonDictionaryObject ret = new JsonDictionaryObject();
            JsonDictionaryArray children = new JsonDictionaryArray();
            ret["items"] = children;

            List<JsonDictionaryItem> jsonItems = new List<JsonDictionaryItem>();
            foreach (var item in _items)
            {
                JsonDictionaryItem jsonItem = item.ToJson();
                jsonItems.Add(jsonItem);
            }
            children.Items = jsonItems.ToArray();

            return ret.ToJson();
        }

        public bool HasItem(string name)
        {
            return _itemsByName.ContainsKey(name);
        }

        /// <summary>
        /// Returns a fresh array, so callers cannot change the index through it.
        /// </summary>
        public string[] GetKeys()
        {
            List<string> ret = new List<string>();
            foreach ( var key in _itemsByName.Keys )
            {
                ret.Add(key);
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name. Call HasItem first when the name may be
        /// missing.
        /// </summary>
        public CodeGenerationLibraryItem GetItem(string name)
        {
            return _itemsByName[name];
        }
    }


    /// <summary>
    /// One named snippet with one content entry per file. The content list's order decides which
    /// entry wins a platform lookup.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public class CodeGenerationLibraryItem
    {        
        public String Name { get; set; }

        public CodeGenerationLibraryItemType Type { get; set; }

        /// <summary>
        /// Enum.Parse is case-insensitive here but throws for text that is not a
        /// CodeGenerationTargetPlatforms member. For example, "blazor" resolves to Blazor.
        /// </summary>
        public CodeGenerationLibraryItemContent GetContentForPlatformString(string platform)
        {
            CodeGenerationTargetPlatforms plat = (CodeGenerationTargetPlatforms)Enum.Parse(typeof(CodeGenerationTargetPlatforms), platform, true);
            return GetContentForPlatform(plat);
        }
        public CodeGenerationLibraryItemContentConfiguration GetConfigForPlatformString(string platform)
        {
            CodeGenerationTargetPlatforms plat = (CodeGenerationTargetPlatforms)Enum.Parse(typeof(CodeGenerationTargetPlatforms), platform, true);
            return GetConfigForPlatform(plat);
        }

        /// <summary>
        /// Returns the first match in insertion order, not the most specific one. If a file tagged
        /// All was added before one tagged React, a React lookup gets the All content. Returns null
        /// when nothing matches.
        /// </summary>
        public CodeGenerationLibraryItemContent GetContentForPlatform(CodeGenerationTargetPlatforms platform)
        {
            foreach ( CodeGenerationLibraryItemContent content in _content )
            {
                if ( PlatformMatches(content, platform) == true )
                {
                    return content;
                }
            }
            return null;
        }

        /// <summary>
        /// Configs are searched only inside the content that GetContentForPlatform chose. The
        /// result is null when there is no such content, when it has no Configs, or when no config
        /// tag covers the platform.
        /// </summary>
        public CodeGenerationLibraryItemContentConfiguration GetConfigForPlatform(CodeGenerationTargetPlatforms platform)
        {
            CodeGenerationLibraryItemContent content = GetContentForPlatform(platform);
            if (content == null) 
            {
                return null;
            }

            if (content.Configs != null) 
            {
                foreach (var config in content.Configs)
                {
                    if (ConfigPlatformMatches(config, platform) == true)
                    {
                        return config;
                    }
                }
            }

            return null;
        }

        bool ConfigPlatformMatches(CodeGenerationLibraryItemContentConfiguration config, CodeGenerationTargetPlatforms platform)
        {
            return ItemPlatformMatches(config.Platform, platform);
        }
        bool PlatformMatches(CodeGenerationLibraryItemContent content, CodeGenerationTargetPlatforms platform)
        {
            return ItemPlatformMatches(content.Platform, platform);
        }

        /// <summary>
        /// Maps a content or config tag to the target platforms it covers. All and XPlat cover
        /// everything. AllWeb covers Angular, React, WebComponents and Blazor, while Web leaves out
        /// Blazor. DotNet covers WPF, WindowsForms and Blazor. Desktop covers Unspecified,
        /// WindowsForms and WPF, and Win covers only Unspecified and WindowsForms. JQuery and
        /// Unknown never match, and any tag value not listed falls through to false.
        /// </summary>
        bool ItemPlatformMatches(CodeGenerationLibraryItemPlatform targetPlatform, CodeGenerationTargetPlatforms platform)
        {
            switch ( targetPlatform )
            {
                case CodeGenerationLibraryItemPlatform.All:
                    return true;

                case CodeGenerationLibraryItemPlatform.AllWeb:
                    switch (platform)
                    {
                        case CodeGenerationTargetPlatforms.Angular:
                        case CodeGenerationTargetPlatforms.React:
                        case CodeGenerationTargetPlatforms.WebComponents:
                        case CodeGenerationTargetPlatforms.Blazor:
                            return true;
                    }
                    return false;

                case CodeGenerationLibraryItemPlatform.Angular:
                    return platform == CodeGenerationTargetPlatforms.Angular;

                case CodeGenerationLibraryItemPlatform.Desktop:
                    return (platform == CodeGenerationTargetPlatforms.Unspecified || platform == CodeGenerationTargetPlatforms.WindowsForms || platform == CodeGenerationTargetPlatforms.WPF);

                case CodeGenerationLibraryItemPlatform.DotNet:
                    switch (platform)
                    {
                        case CodeGenerationTargetPlatforms.WPF:
                        case CodeGenerationTargetPlatforms.WindowsForms:
                        case CodeGenerationTargetPlatforms.Blazor:
                            return true;
                    }
                    return false;

                case CodeGenerationLibraryItemPlatform.JQuery:
                    return false;

                case CodeGenerationLibraryItemPlatform.React:
                    return platform == CodeGenerationTargetPlatforms.React;

                case CodeGenerationLibraryItemPlatform.Unknown:
                    return false;

                case CodeGenerationLibraryItemPlatform.Web:
                    switch (platform)
                    {
                        case CodeGenerationTargetPlatforms.Angular:
                        case CodeGenerationTargetPlatforms.React:
                        case CodeGenerationTargetPlatforms.WebComponents:
                            return true;
                    }
                    return false;

                case CodeGenerationLibraryItemPlatform.WebComponents:
                    return platform== CodeGenerationTargetPlatforms.WebComponents;

                case CodeGenerationLibraryItemPlatform.Win:
                    return (platform == CodeGenerationTargetPlatforms.Unspecified || platform == CodeGenerationTargetPlatforms.WindowsForms);

                case CodeGenerationLibraryItemPlatform.WindowsForms:
                    return platform == CodeGenerationTargetPlatforms.WindowsForms;

                case CodeGenerationLibraryItemPlatform.WPF:
                    return platform == CodeGenerationTargetPlatforms.WPF;

                case CodeGenerationLibraryItemPlatform.Blazor:
                    return platform == CodeGenerationTargetPlatforms.Blazor;

                case CodeGenerationLibraryItemPlatform.XPlat:
                    return true;

            }

            return false;
        }

        /// <summary>
        /// _content sets the search order for lookups. _contentByPlatform keeps only the last entry
        /// per tag, because its indexer overwrites.
        /// </summary>
        List <CodeGenerationLibraryItemContent> _content = new List<CodeGenerationLibraryItemContent>();
        Dictionary<CodeGenerationLibraryItemPlatform, CodeGenerationLibraryItemContent> _contentByPlatform = new Dictionary<CodeGenerationLibraryItemPlatform, CodeGenerationLibraryItemContent>();

        /// <summary>
        /// Null content is dropped silently, which is how a missing file adds nothing. The
        /// content's Platform is overwritten with the tag passed in here.
        /// </summary>
        public void AddPlatformContent(CodeGenerationLibraryItemPlatform platform, CodeGenerationLibraryItemContent content )
        {
            if ( content == null )
            {
                return;
            }
            _contentByPlatform[platform] = content;
            content.Platform = platform;
            _content.Add(content);
        }

        /// <summary>
        /// Returns null for null input so AddPlatformContent can skip it.
        /// </summary>
        CodeGenerationLibraryItemContent BasicContent(string content)
        {
            if (content == null)
            {
                return null;
            }
            return new CodeGenerationLibraryItemContent() { Content = content };
        }

        /// <summary>
        /// Same as BasicContent but marks the text as JSON.
        /// </summary>
        CodeGenerationLibraryItemContent JsonContent(string content)
        {
            if (content == null)
            {
                return null;
            }
            return new CodeGenerationLibraryItemContent() { Content = content, IsJson = true };
        }
        /// <summary>
        /// Reads the shape that ToJson writes: "name", "type" and a "content" array. Missing keys
        /// leave their defaults, and "name" and "type" must be JSON values or the cast throws.
        /// Content entries go straight into the list, bypassing AddPlatformContent, so each keeps
        /// the platform stored in its own JSON.
        /// </summary>
        internal static CodeGenerationLibraryItem FromJson(JsonDictionaryItem item)
        {
            CodeGenerationLibraryItem ret = new CodeGenerationLibraryItem();
            if ( item is JsonDictionaryObject )
            {
                JsonDictionaryObject dict = (JsonDictionaryObject)item;
                if ( dict.ContainsKey("name") == true )
                {
                    ret.Name = ((JsonDictionaryValue)dict["name"]).Value.ToString();
                }
                if (dict.ContainsKey("type") == true)
                {
                    string val = ((JsonDictionaryValue)dict["type"]).Value.ToString();
                    CodeGenerationLibraryItemType tp = CodeGenerationLibraryItemType.Unknown;
                    // Type names match case-insensitively, so "template" gives Template.
                    Enum.TryParse(val, true, out tp);
                    ret.Type = tp;
                }
                if ( dict.ContainsKey("content") == true )
                {
                    JsonDictionaryItem kids = dict["content"];
                    if ( kids is JsonDictionaryArray)
                    {
                        JsonDictionaryArray kids2 = (JsonDictionaryArray)kids;
                        if ( kids2.Items != null && kids2.Items.Length > 0 )
                        {

                            for (int i = 0; i < kids2.Items.Length; i++)
                            {
                                CodeGenerationLibraryItemContent cont = CodeGenerationLibraryItemContent.FromJson(kids2.Items[i]);
                                ret._content.Add(cont);
                                // A repeated platform overwrites the map entry, but both entries
                                // stay in the list, and the earlier one wins lookups.
                                ret._contentByPlatform[cont.Platform] = cont;
                            }

                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes name, content and type, with content entries in list order.
        /// </summary>
        internal JsonDictionaryItem ToJson()
        {
            JsonDictionaryObject ret = new JsonDictionaryObject();
            ret["name"] = new JsonDictionaryValue() {Type = JsonDictionaryValueType.StringValue, Value = Name };

            JsonDictionaryArray kids = new JsonDictionaryArray();
            ret["content"] = kids;

            ret["type"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = Type.ToString() };

                List<JsonDictionaryItem> jsonItemsGroup = new List<JsonDictionaryItem>();
                foreach (var item in _content)
                {
                    JsonDictionaryItem jsonItem = item.ToJson();
                    jsonItemsGroup.Add(jsonItem);
                }
                kids.Items = jsonItemsGroup.ToArray();

            return ret;
        }

        /// <summary>
        /// Dispatches on Type, so Type must be set before files are added. An Unknown type adds
        /// nothing.
        /// </summary>
        public void AddPlatformsFromFile(string fullName)
        {
            switch ( this.Type)
            {
                case CodeGenerationLibraryItemType.Data:
                    AddPlatformsFromFileForData(fullName);
                    break;

                case CodeGenerationLibraryItemType.EventHandler:
                    AddPlatformsFromFileForEventHandler(fullName);
                    break;

                case CodeGenerationLibraryItemType.Template:
                    AddPlatformsFromFileForTemplate(fullName);
                    break;
            }
        }

        void AddPlatformsFromFileForEventHandler(string fullName)
        {
            CodeGenerationLibraryItemPlatform plat = GetPlatformFromFile(fullName);
            CodeGenerationLibraryItemContent content = ExtractEventHandlerContent(fullName);
            AddPlatformContent(plat, content);
        }
        void AddPlatformsFromFileForTemplate(string fullName)
        {
            CodeGenerationLibraryItemPlatform plat = GetPlatformFromFile(fullName);
            CodeGenerationLibraryItemContent content = ExtractTemplateContent(fullName);
            AddPlatformContent(plat, content);
        }
        /// <summary>
        /// Files ending in "-config.json", in any letter case, are not content on their own.
        /// LoadConfig reads each one next to the data file it belongs to. Example:
        /// "React-CONFIG.json" is skipped here and attached to "React.json" or "React.ts".
        /// </summary>
        void AddPlatformsFromFileForData(string fullName)
        {
            if (fullName != null && fullName.ToLower().EndsWith("-config.json") == true)
            {
                return;
            }

            CodeGenerationLibraryItemPlatform plat = GetPlatformFromFile(fullName);
            CodeGenerationLibraryItemContent content = ExtractDataContent(fullName);
            AddPlatformContent(plat, content);
        }



        /// <summary>
        /// Cuts six optional sections out of the file. Each pattern accepts a "//" or "&lt;!--"
        /// opener with an optional "--&gt;", and its lazy body, group 4, stops at the first
        /// matching end marker. For "&lt;!-- begin template
        /// --&gt;\n&lt;div&gt;&lt;/div&gt;\n&lt;!-- end template --&gt;", group 4 is
        /// "\n&lt;div&gt;&lt;/div&gt;\n", with its whitespace kept. The template defaults to the
        /// whole file when no template markers are found, and the other sections stay null.
        /// </summary>
        CodeGenerationLibraryItemContent ExtractTemplateContent(string fullName)
        {
            if ( File.Exists(fullName) == false )
            {
                return null;
            }

            string all = File.ReadAllText(fullName);
            string ret = all;

            // Opener and closer styles are matched independently, so "// begin template" may end
            // with "<!-- end template -->".
            Regex tmpl = new Regex(@"(?:(<!--)|(\/\/))\s*begin template(?:(\s*-->)?)([\w\W\r\n]*?)(?:(<!--)|(\/\/))\s*end template(?:(\s*-->)?)");
            Match tmplMatch = tmpl.Match(all);

            Regex imports = new Regex(@"(?:(<!--)|(\/\/))\s*begin imports(?:(\s*-->)?)([\w\W\r\n]*?)(?:(<!--)|(\/\/))\s*end imports(?:(\s*-->)?)");
            Match importsMatch = imports.Match(all);

            Regex cont = new Regex(@"(?:(<!--)|(\/\/))\s*begin content(?:(\s*-->)?)([\w\W\r\n]*?)(?:(<!--)|(\/\/))\s*end content(?:(\s*-->)?)");
            Match contentMatch = cont.Match(all);

            Regex styles = new Regex(@"(?:(<!--)|(\/\/))\s*begin styles(?:(\s*-->)?)([\w\W\r\n]*?)(?:(<!--)|(\/\/))\s*end styles(?:(\s*-->)?)");
            Match stylesMatch = styles.Match(all);

            Regex suppMethods = new Regex(@"(?:(<!--)|(\/\/))\s*begin supportingMethods(?:(\s*-->)?)([\w\W\r\n]*?)(?:(<!--)|(\/\/))\s*end supportingMethods(?:(\s*-->)?)");
            Match suppMethodsMatch = suppMethods.Match(all);

            Regex suppTypes = new Regex(@"(?:(<!--)|(\/\/))\s*begin supportingTypes(?:(\s*-->)?)([\w\W\r\n]*?)(?:(<!--)|(\/\/))\s*end supportingTypes(?:(\s*-->)?)");
            Match suppTypesMatch = suppTypes.Match(all);

            string importsContent = null;
            string contentContent = null;
            string stylesContent = null;
            string suppMethodsContent = null;
            string suppTypesContent = null;
            if (tmplMatch.Success == false)
            {
                ret = all;
            }
            else
            {
                // Group 4 is the body between the markers. Groups 1 to 3 only capture marker
                // pieces.
                ret = tmplMatch.Groups[4].Value;
            }           
            if (importsMatch.Success == true)
            {
                importsContent = importsMatch.Groups[4].Value;
            }
            if (contentMatch.Success == true)
            {
                contentContent = contentMatch.Groups[4].Value;
            }
            if (stylesMatch.Success == true)
            {
                stylesContent = stylesMatch.Groups[4].Value;
            }
            if (suppMethodsMatch.Success == true)
            {
                suppMethodsContent = suppMethodsMatch.Groups[4].Value;
            }
            if (suppTypesMatch.Success == true)
            {
                suppTypesContent = suppTypesMatch.Groups[4].Value;
            }

            CodeGenerationLibraryItemContent retContent = new CodeGenerationLibraryItemContent();
            retContent.IsJson = true;

            var imports2 = new JsonDictionaryValue();
            imports2.Type = JsonDictionaryValueType.StringValue;
            imports2.Value = importsContent;

            var template2 = new JsonDictionaryValue();
            template2.Type = JsonDictionaryValueType.StringValue;
            template2.Value = ret;

            var content2 = new JsonDictionaryValue();
            content2.Type = JsonDictionaryValueType.StringValue;
            content2.Value = contentContent;

            var supportMethods = new JsonDictionaryValue();
            supportMethods.Type = JsonDictionaryValueType.StringValue;
            supportMethods.Value = suppMethodsContent;

            var supportTypes = new JsonDictionaryValue();
            supportTypes.Type = JsonDictionaryValueType.StringValue;
            supportTypes.Value = suppTypesContent;
            
            var styles2 = new JsonDictionaryValue();
            styles2.Type = JsonDictionaryValueType.StringValue;
            styles2.Value = stylesContent;

            // only set javascript if the file is a javascript file.
            if (fullName.EndsWith(".js") == true)
            {
                // if this is javascript code then it can't really have the wrapper object.  Just send it along.
                retContent = BasicContent(ret);
                // The replacement from BasicContent leaves IsJson false for JS output. The
                // extension test is case-sensitive, and ".jsx" does not end with ".js", so .jsx
                // files still get the JSON wrapper.
                retContent.IsJSContent = true;
                return retContent;
            }
            
            // Absent sections are stored as null values under their keys, so every non-JS template
            // carries all six keys.
            var dictobj = new JsonDictionaryObject();
            dictobj["imports"] = imports2;
            dictobj["template"] = template2;
            dictobj["content"] = content2;
            dictobj["supportingMethods"] = supportMethods;
            dictobj["supportingTypes"] = supportTypes;
            dictobj["styles"] = styles2;
           
            retContent.Content = dictobj.ToJson();

            return retContent;
        }
        /// <summary>
        /// Chooses by extension and markers, in this order. A .json file is parsed and wrapped as
        /// JSON. An async-data block wins over a plain data block. .js files never get a config and
        /// are flagged IsJSContent. Other files fall back to the whole text when no data block is
        /// found. Unlike the template and handler patterns, these patterns have no body group, so
        /// m.Value keeps the begin and end marker lines inside the content.
        /// </summary>
        CodeGenerationLibraryItemContent ExtractDataContent(string fullName)
        {
            if ( File.Exists(fullName) == false )
            {
                return null;
            }

            string all = File.ReadAllText(fullName);
            
            
            string ext = Path.GetExtension(fullName);
            if (ext == ".json")
            {
                // check for CONFIG.JSON

                JsonDictionaryParser parser = new JsonDictionaryParser();
                JsonDictionaryItem item = parser.Parse(all);
                CodeGenerationLibraryItemContent ret = GetDataContentFromJson(item);

                LoadConfig(fullName, ret);

                return ret;
            }

            // check for begin async data;
            Regex asyncData = new Regex(@"(?:(<!--)|(\/\/))\s*begin async data(?:(\s*-->)?)[\w\W\r\n]*?(?:(<!--)|(\/\/))\s*end async data(?:(\s*-->)?)");
            Match m = asyncData.Match(all);
            // Inside this branch m.Success is already true, so ret2 always becomes the marked
            // block.
            if (m.Success == true && fullName.EndsWith(".js"))
            {
                string ret2 = all;
                if (m.Success == true)
                {
                    ret2 = m.Value;                   
                }

                CodeGenerationLibraryItemContent retContent = BasicContent(ret2);
                retContent.IsJSContent = true;
                retContent.IsAsync = true;
                return retContent;
            }
            else if ( m.Success == true )
            {
                // Non-JS async data also gets its config file, and only this path sets IsAsync
                // without IsJSContent.
                CodeGenerationLibraryItemContent ret = BasicContent(m.Value);
                LoadConfig(fullName, ret);
                ret.IsAsync = true;
                return ret;
            }

            Regex data = new Regex(@"(?:(<!--)|(\/\/))\s*begin data(?:(\s*-->)?)[\w\W\r\n]*?(?:(<!--)|(\/\/))\s*end data(?:(\s*-->)?)");
            m = data.Match(all);

            // Reached only when no async block matched. For .js files the plain data block is used
            // if present, otherwise the whole file.
            if (fullName.EndsWith(".js") == true)
            {
                string ret2 = all;
                if (m.Success == true)
                {
                    ret2 = m.Value;
                }

                CodeGenerationLibraryItemContent retContent = BasicContent(ret2);
                retContent.IsJSContent = true;
                return retContent;
            }

            // check for begin data;
            if (m.Success == false)
            {
                CodeGenerationLibraryItemContent ret = BasicContent(all);
                LoadConfig(fullName, ret);
                return ret;
            }
            else
            {
                CodeGenerationLibraryItemContent ret = BasicContent(m.Value);
                LoadConfig(fullName, ret);
                return ret;
            }

        }

        /// <summary>
        /// The config file sits next to the data file, with "-CONFIG.json" replacing the extension:
        /// "lib/Sort/React.ts" looks for "lib/Sort/React-CONFIG.json". If there is no such file, or
        /// the array is empty, Configs is left as it was. An array gives one config per entry, in
        /// order, and any other JSON is read as a single config. Entries that are not objects
        /// become null.
        /// </summary>
        private void LoadConfig(string fullName, CodeGenerationLibraryItemContent ret)
        {
            string path = Path.Combine(Path.GetDirectoryName(fullName), Path.GetFileNameWithoutExtension(fullName));
            string fileName = path + "-CONFIG.json";
            if (File.Exists(fileName) == true)
            {
                string config = File.ReadAllText(fileName);
                JsonDictionaryParser parser = new JsonDictionaryParser();
                JsonDictionaryItem configItem = parser.Parse(config);
                if ( configItem is JsonDictionaryArray )
                {
                    JsonDictionaryArray configArray = (JsonDictionaryArray)configItem;
                    if ( configArray.Items != null && configArray.Items.Length > 0 )
                    {
                        CodeGenerationLibraryItemContentConfiguration[] configs = new CodeGenerationLibraryItemContentConfiguration[configArray.Items.Length];
                        for (int i=0; i < configArray.Items.Length; i++ )
                        {
                            var cfg3 = CodeGenerationLibraryItemContentConfiguration.FromJson(configArray.Items[i]);
                            configs[i] = cfg3;
                        }
                        ret.Configs = configs;
                    }
                }
                else
                {
                    CodeGenerationLibraryItemContentConfiguration cfg = CodeGenerationLibraryItemContentConfiguration.FromJson(configItem);
                    ret.Configs = new CodeGenerationLibraryItemContentConfiguration[] { cfg };
                }
            }
        }

        /// <summary>
        /// A top-level array is the data itself. An object with a "data" key contributes only that
        /// value, so {"data":[1,2]} gives "[1,2]". Any other object is kept whole. A scalar gives
        /// null, which AddPlatformContent then skips.
        /// </summary>
        private CodeGenerationLibraryItemContent GetDataContentFromJson(JsonDictionaryItem item)
        {
            if ( item is JsonDictionaryArray )
            {
                return JsonContent(item.ToJson());
            }
            if (item is JsonDictionaryObject )
            {
                JsonDictionaryObject dict = (JsonDictionaryObject)item;
                if ( dict.ContainsKey("data") )
                {
                    return JsonContent(dict["data"].ToJson());
                }
                return JsonContent(dict.ToJson());
            }
            return null;
        }



        /// <summary>
        /// Pulls out the imports, eventHandler and styles sections with the same marker patterns as
        /// templates. They are wrapped in JSON under imports, handler and, only when found, styles.
        /// Unlike templates, .js files keep the wrapper and are only flagged IsJSContent. The
        /// handler defaults to the whole file when no eventHandler markers exist, and imports is
        /// written as null when missing.
        /// </summary>
        CodeGenerationLibraryItemContent ExtractEventHandlerContent(string fullName)
        {
            if (File.Exists(fullName) == false)
            {
                return null;
            }

            string all = File.ReadAllText(fullName);            

            bool isJS = false;
            if ( fullName.EndsWith(".js") == true)
            {
                isJS = true;
            }

            {
                Regex importRegex = new Regex(@"(?:(<!--)|(\/\/))\s*begin imports(?:(\s*-->)?)([\w\W\r\n]*?)(?:(<!--)|(\/\/))\s*end imports(?:(\s*-->)?)");
                Match m = importRegex.Match(all);

                Regex handlerRegex = new Regex(@"(?:(<!--)|(\/\/))\s*begin eventHandler(?:(\s*-->)?)([\w\W\r\n]*?)(?:(<!--)|(\/\/))\s*end eventHandler(?:(\s*-->)?)");
                Match m2 = handlerRegex.Match(all);

                Regex stylesRegex = new Regex(@"(?:(<!--)|(\/\/))\s*begin styles(?:(\s*-->)?)([\w\W\r\n]*?)(?:(<!--)|(\/\/))\s*end styles(?:(\s*-->)?)");
                Match m3 = stylesRegex.Match(all);

                string handlerCode = all;
                string importCode = null;
                string stylesCode = null;
                if (m2.Success == false)
                {
                    handlerCode = all;
                }
                else
                {
                    // Group 4 is the text between the eventHandler markers, with surrounding
                    // whitespace kept.
                    handlerCode = m2.Groups[4].Value;
                }
                if (m.Success == true)
                {
                    importCode = m.Groups[4].Value;
                }
                if (m3.Success == true)
                {
                    stylesCode = m3.Groups[4].Value;
                }
                var ret2 = new CodeGenerationLibraryItemContent();
                ret2.IsJson = true;
                ret2.IsJSContent = isJS;


                JsonDictionaryObject dict = new JsonDictionaryObject();



                var imports = new JsonDictionaryValue();
                imports.Type = JsonDictionaryValueType.StringValue;
                imports.Value = importCode;

                var handler2 = new JsonDictionaryValue();
                handler2.Type = JsonDictionaryValueType.StringValue;
                handler2.Value = handlerCode;

                if (stylesCode != null)
                {
                    var styles = new JsonDictionaryValue();
                    styles.Type = JsonDictionaryValueType.StringValue;
                    styles.Value = stylesCode;
                    dict["styles"] = styles;
                }

                dict["imports"] = imports;
                dict["handler"] = handler2;
                ret2.Content = dict.ToJson();
                return ret2;
            }
        }


        /// <summary>
        /// The file name without its last extension, lowercased, must equal an enum member name.
        /// "React.tsx" gives React and "wpf.xaml" gives WPF, but "angular.component.ts" reduces to
        /// "angular.component" and yields Unknown. A missing file also yields Unknown.
        /// </summary>
        CodeGenerationLibraryItemPlatform GetPlatformFromFile(String fullName)
        {
            if ( _platformMap == null )
            {
                _platformMap = new Dictionary<string, CodeGenerationLibraryItemPlatform>();
                // The map is built once per item, on first use. IsSpecialName excludes the enum's
                // hidden backing field, so only named members are mapped.
                foreach (FieldInfo info in typeof(CodeGenerationLibraryItemPlatform).GetFields())
                {
                    if (info.IsPublic && !info.IsSpecialName)
                    {
                        _platformMap[info.Name.ToLower()] = (CodeGenerationLibraryItemPlatform)info.GetValue(null);
                    }
                }
            }

            if (File.Exists(fullName) == true)
            {
                string name = Path.GetFileNameWithoutExtension(fullName);
                if (_platformMap.ContainsKey(name.ToLower()) == true)
                {
                    return _platformMap[name.ToLower()];
                }
            }
            return CodeGenerationLibraryItemPlatform.Unknown;
        }
        /// <summary>
        /// Lazily filled per instance, keyed by lowercase member name.
        /// </summary>
        Dictionary<string, CodeGenerationLibraryItemPlatform> _platformMap;
    }
    /// <summary>
    /// One configuration attached to a data content: the platform it applies to and a Location
    /// value. It is read from "-CONFIG.json" files or from saved library JSON, and written back by
    /// ToJson.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public class CodeGenerationLibraryItemContentConfiguration
    {
        public CodeGenerationLibraryItemPlatform Platform { get; set; }


        public CodeGenerationLibraryItemContentLocation Location { get; set; }

        /// <summary>
        /// Non-object input gives null, which callers store as a null array entry. A missing
        /// "platform" defaults to XPlat, which matches every target, and a missing "location"
        /// defaults to Code. An unrecognised platform name becomes Unknown, which matches nothing.
        /// </summary>
        internal static CodeGenerationLibraryItemContentConfiguration FromJson(JsonDictionaryItem item)
        {
            JsonDictionaryObject dict = item as JsonDictionaryObject;
            if (dict == null)
            {
                return null;
            }

            CodeGenerationLibraryItemContentConfiguration config = new CodeGenerationLibraryItemContentConfiguration();
            config.Platform = CodeGenerationLibraryItemPlatform.XPlat;
            if (dict.ContainsKey("platform") == true)
            {
                JsonDictionaryValue plat = (JsonDictionaryValue)dict["platform"];
                config.Platform = CodeGenerationLibraryItemContent.ParsePlatform(plat);
            }
            config.Location = CodeGenerationLibraryItemContentLocation.Code;
            if (dict.ContainsKey("location") == true)
            {
                JsonDictionaryValue plat = (JsonDictionaryValue)dict["location"];
                config.Location = ParseLocation(plat);
            }

            return config;
        }
        /// <summary>
        /// Case-insensitive name match. Any unrecognised name falls back to Code, and the value
        /// must hold a string or the cast throws.
        /// </summary>
        internal static CodeGenerationLibraryItemContentLocation ParseLocation(JsonDictionaryValue plat)
        {
            CodeGenerationLibraryItemContentLocation toRet = CodeGenerationLibraryItemContentLocation.Code;
            if (Enum.TryParse((string)plat.Value, true, out toRet))
            {
                return toRet;
            }
            return CodeGenerationLibraryItemContentLocation.Code;
        }



        /// <summary>
        /// Both enums are written by name, the form that ParsePlatform and ParseLocation read back.
        /// </summary>
        internal JsonDictionaryItem ToJson()
        {
            JsonDictionaryObject ret = new JsonDictionaryObject();

            var platform = new JsonDictionaryValue();
            platform.Type = JsonDictionaryValueType.StringValue;
            platform.Value = Platform.ToString();

            var location = new JsonDictionaryValue();
            location.Type = JsonDictionaryValueType.StringValue;
            location.Value = Location.ToString();


            ret["platform"] = platform;
            ret["location"] = location;

            return ret;
        }
    }


    /// <summary>
    /// One file's snippet text plus flags. IsJson means Content is serialized JSON, IsJSContent
    /// marks raw JavaScript, and IsAsync marks async data.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public class CodeGenerationLibraryItemContent
    {
        public CodeGenerationLibraryItemPlatform Platform { get; set; }
        public String Content { get; set; }
        public bool IsJson { get; set; }

        public bool IsAsync { get; set; }
        public bool IsJSContent { get; set; }
        public CodeGenerationLibraryItemContentConfiguration[] Configs { get; set; }

        /// <summary>
        /// Reads what ToJson writes. Keys may be missing, which leaves defaults, but a present key
        /// must hold the expected JSON kind or the cast throws. Null entries in "configs" stay null
        /// at their index.
        /// </summary>
        internal static CodeGenerationLibraryItemContent FromJson(JsonDictionaryItem item)
        {
            CodeGenerationLibraryItemContent ret = new CodeGenerationLibraryItemContent();
            if ( item is JsonDictionaryObject )
            {
                JsonDictionaryObject dict = (JsonDictionaryObject)item;
                if ( dict.ContainsKey("platform") == true )
                {
                    JsonDictionaryValue plat = (JsonDictionaryValue)dict["platform"];
                    ret.Platform = ParsePlatform(plat);
                }
                if ( dict.ContainsKey("content") == true )
                {
                    JsonDictionaryValue content = (JsonDictionaryValue)dict["content"];
                    ret.Content = (string)content.Value;
                }
                if ( dict.ContainsKey("isJson") == true )
                {
                    JsonDictionaryValue json = (JsonDictionaryValue)dict["isJson"];
                    ret.IsJson = (bool)json.Value;
                }
                if (dict.ContainsKey("isJSContent") == true)
                {
                    JsonDictionaryValue json = (JsonDictionaryValue)dict["isJSContent"];
                    ret.IsJSContent = (bool)json.Value;
                }

                if (dict.ContainsKey("isAsync") == true)
                {
                    JsonDictionaryValue async = (JsonDictionaryValue)dict["isAsync"];
                    ret.IsAsync = (bool)async.Value;
                }

                if ( dict.ContainsKey("configs") == true )                
                {
                    JsonDictionaryArray configArray = (JsonDictionaryArray)dict["configs"];
                    if (configArray != null && configArray.Items != null && configArray.Items.Length > 0)
                    {
                        CodeGenerationLibraryItemContentConfiguration[] configs = new CodeGenerationLibraryItemContentConfiguration[configArray.Items.Length];
                        for (int i = 0; i < configArray.Items.Length; i++)
                        {
                            JsonDictionaryItem item2 = configArray.Items[i];
                            if ( item2 != null )
                            {
                                var cfg3 = CodeGenerationLibraryItemContentConfiguration.FromJson(item2);
                                configs[i] = cfg3;
                            }                            
                        }
                        ret.Configs = configs;
                    }
                }
            }
            return ret; 
        }

        internal JsonDictionaryItem ToJson()
        {
            JsonDictionaryObject ret = new JsonDictionaryObject();
            
            var platform = new JsonDictionaryValue();
            platform.Type = JsonDictionaryValueType.StringValue;
            platform.Value = Platform.ToString();
            ret["platform"] = platform;

            var content = new JsonDictionaryValue();
            content.Type = JsonDictionaryValueType.StringValue;
            content.Value = Content;
            ret["content"] = content;


            var isJson = new JsonDictionaryValue();
            isJson.Type = JsonDictionaryValueType.BooleanValue;
            isJson.Value = IsJson;
            ret["isJson"] = isJson;


            var isJSContent = new JsonDictionaryValue();
            isJSContent.Type = JsonDictionaryValueType.BooleanValue;
            isJSContent.Value = this.IsJSContent;
            ret["isJSContent"] = isJSContent;

            var isAsync = new JsonDictionaryValue();
            isAsync.Type = JsonDictionaryValueType.BooleanValue;
            isAsync.Value = this.IsAsync;
            ret["isAsync"] = isAsync;


            // Configs is left out when null or empty, so an empty array reads back as null.
            if (Configs != null && Configs.Length > 0)
            {
                ret["configs"] = new JsonDictionaryArray();
                JsonDictionaryItem[] configItems = new JsonDictionaryItem[this.Configs.Length];
                for ( int i=0; i < this.Configs.Length; i++ )
                {
                    JsonDictionaryItem cfg = this.Configs[i].ToJson();
                    configItems[i] = cfg;
                }
                ((JsonDictionaryArray)ret["configs"]).Items = configItems;
            }


            return ret;
        }

        /// <summary>
        /// Case-insensitive. Unknown names map to Unknown, so that content never matches a platform
        /// lookup.
        /// </summary>
        internal static CodeGenerationLibraryItemPlatform ParsePlatform(JsonDictionaryValue plat)
        {
            CodeGenerationLibraryItemPlatform toRet = CodeGenerationLibraryItemPlatform.Unknown;
            if ( Enum.TryParse((string)plat.Value, true, out toRet) )
            {
                return toRet;
            }
            return CodeGenerationLibraryItemPlatform.Unknown;
        }

        
    }
}
