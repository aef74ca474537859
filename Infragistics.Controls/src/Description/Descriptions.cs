/*
 * Converts description graphs to indented JSON text and back, and collects non-fatal problems as
 * warnings. Serializing first builds a tree of nodes from the description and then walks it
 * recursively. Each node becomes a JSON object whose "type" entry comes first, and its properties
 * follow under camel-cased keys. Deserializing parses the text into dictionary items and then
 * walks the root object, creating a description for each "type" string the context knows. Property
 * values are converted according to the context's metadata, and warnings from nested objects are
 * merged into one result. Three flags that only affect deserialization live in fields for the
 * length of one conversion and are cleared afterwards.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Text;

    /// <summary>
    /// This type represents the serializer for converting to and from Json serialized descriptions.
    /// </summary>
    public class DescriptionSerializer
    {
        
        /// <summary>
        /// These per-call deserialization options are set by DeserializeItem and read throughout
        /// the recursive conversion, so nested objects see the same settings as the root. They are
        /// reset to false or null once the root conversion returns, so the next call starts from
        /// the defaults.
        /// </summary>
        bool _transformMemberPaths;
        Func<string, string> _customMemberPathTransformer;
        bool _skipProperties;

        /// <summary>
        /// Constructs an instance of DescriptionSerializer.
        /// </summary>
        public DescriptionSerializer()
        {
           
        }

        /// <summary>
        /// Indicates whether or not to throw a NotSupportedException when a type cannot be found in the type registry to build 
        /// a proper description graph. Typically in design time scenarios this would be false, as you might want to preserve
        /// the type id strings for rehydration even if we don't have the type registered. In other scenarios you might want to throw
        /// if an invalid type is somehow saved, either manually editted.
        /// </summary>
        public bool ThrowOnMissingDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Serialize the given description to a string of Json.
        /// </summary>
        public string Serialize(TypeDescriptionContext context, Description desc)
        {
            // The description is first turned into a tree of nodes, and only that tree is written
            // out, so the writer never reads the description directly.
            var tree = DescriptionTreeBuilder.CreateTree(context, desc);

            var builder = new DescriptionSerializerBuilder();
            this.SerializeHelper(context, tree, builder);

            return builder.ToString();
        }

        /// <summary>
        /// Writes a tree that has already been built into a builder owned by the caller, so its
        /// output can be embedded in a larger JSON text.
        /// </summary>
        internal void SerializeTree(TypeDescriptionContext context, DescriptionTreeNode tree, DescriptionSerializerBuilder builder)
        {
            this.SerializeHelper(context, tree, builder);
        }

        /// <summary>
        /// Deserialize the given json string to a Description definition.
        /// </summary>
        public DescriptionResult Deserialize(TypeDescriptionContext context, string json)
        {
            // The public entry point turns off member path transformation and property skipping,
            // so the JSON values are applied to the description as they are.
            var parser = new JsonDictionaryParser();
            var parsedJson = parser.Parse(json);

            var result = this.DeserializeItem(context, parsedJson, false, null, false);

            return result;
        }

        /// <summary>
        /// When true, properties are assigned through the context's Pascal-case setter instead of
        /// the default one; see SetDescriptionProperty.
        /// </summary>
        internal bool ForcePascal { get; set; }

        internal DescriptionResult DeserializeItem(TypeDescriptionContext context, JsonDictionaryItem item, bool transformMemberPaths, Func<string, string> customMemberPathTransformer, bool skipProperties)
        {
            // Only an object can carry the "type" key that selects a description, so a root array
            // or a bare value is rejected outright.
            if (!(item is JsonDictionaryObject))
            {
                throw new NotSupportedException("expected an object at the root of the json");
            }

            var rootObject = (JsonDictionaryObject)item;

            // The flags are only ever switched on here, never off, and they are cleared together
            // after the conversion below.
            if (transformMemberPaths)
            {
                _transformMemberPaths = true;
                _customMemberPathTransformer = customMemberPathTransformer;
            }

            if (skipProperties)
            {
                _skipProperties = true;
            }

            var result = this.ConvertObjToDescription(context, rootObject, TypeDescriptionWellKnownType.ExportedType);

            _transformMemberPaths = false;
            _customMemberPathTransformer = null;
            _skipProperties = false;

            return result;
        }

        internal void SetDescriptionProperty(TypeDescriptionContext context, Description desc, string key, TypeDescriptionMetadata propertyMetaData, object value)
        {
            if (this.ForcePascal)
            {
                context.SetDescriptionPropertyPascal(desc, key, propertyMetaData, value);
            }
            else
            {
                context.SetDescriptionProperty(desc, key, propertyMetaData, value);
            }
        }

        /// <summary>
        /// Builds one description from one JSON object, recursing into nested objects and arrays.
        /// The path a property takes is chosen by its metadata and by the JSON shape: Rect, Point
        /// and Size become geometry descriptions, objects become child descriptions, arrays become
        /// element arrays, and anything else is a scalar converted to the metadata's external type.
        /// </summary>
        private DescriptionResult ConvertObjToDescription(TypeDescriptionContext context, JsonDictionaryObject obj, TypeDescriptionWellKnownType wellKnownType = TypeDescriptionWellKnownType.ExportedType)
        {
            // An object without "type" can still stand for a reference when it has "refType". In
            // that case its "id" value is kept as the reference value and no properties are read.
            if (!obj.ContainsKey("type"))
            {
                if (obj.ContainsKey("refType"))
                {
                    var re = new EmbeddedRefDescription();
                    re.RefType = (string)((JsonDictionaryValue)obj["refType"]).Value;
                    re.Value = (string)((JsonDictionaryValue)obj["id"]).Value;
                    return new DescriptionResult() { Result = re };
                }

                throw new NotSupportedException("expected type to be defined for the json object");
            }

            var res = new DescriptionResult();

            var type = (string)((JsonDictionaryValue)obj["type"]).Value;

            // The context maps the type string to a fresh description instance, and returns null
            // when the type is not registered.
            Description desc = (Description)context.CreateDescriptionForType(type);
            res.Result = desc;

            if (desc == null)
            {
                // When ThrowOnMissingDescription is left at its default of false, an unknown type
                // only adds a warning. The result is returned with a null Result, and the caller
                // still stores that null as the property value.
                if (this.ThrowOnMissingDescription)
                {
                  throw new NotSupportedException("missing description for type: " + type); 
                }

                res.AddWarning("couldn't find registered description for type: " + type);
                return res;
            }

            foreach (var key in obj.GetKeys())
            {
                // JSON keys are camel-case while metadata is keyed by Pascal-case property names.
                // For example, the key "brush" is looked up as "Brush".
                var propertyMetaData = context.GetMetadata(type, TypeDescriptionContext.ToPascal(key));

                // Keys that have no metadata are ignored, with one exception: "Name" is read as a
                // string and stored directly on the description.
                if (propertyMetaData == null)
                {
                    if (TypeDescriptionContext.ToPascal(key) == "Name")
                    {
                        var testType = "string";
                        var token = (JsonDictionaryValue)obj[key];

                        var nameValue = this.ConvertDescriptionValue(res, context, token, testType);

                        desc.Name = (string)nameValue;
                        continue;
                    }
                    else
                    {
                        continue;
                    }
                }

                var item = obj[key];

                // Geometry values arrive as objects, so this test must come before the generic
                // object branch. Otherwise they would be treated as nested descriptions that need
                // a "type".
                if (propertyMetaData.KnownType == TypeDescriptionWellKnownType.Rect ||
                    propertyMetaData.KnownType == TypeDescriptionWellKnownType.Point ||
                    propertyMetaData.KnownType == TypeDescriptionWellKnownType.Size)
                {
                    object val = item;

                    switch(propertyMetaData.KnownType)
                    {
                        case TypeDescriptionWellKnownType.Rect:
                            val = ConvertObjToRect(context, (JsonDictionaryObject)item);
                            break;

                        case TypeDescriptionWellKnownType.Size:
                            val = ConvertObjToSize(context, (JsonDictionaryObject)item);
                            break;

                        case TypeDescriptionWellKnownType.Point:
                            val = ConvertObjToPoint(context, (JsonDictionaryObject)item);
                            break;
                    }

                    // When properties are skipped, the geometry value is still built but is never
                    // assigned.
                    if (!_skipProperties)
                    {
                        this.SetDescriptionProperty(context, desc, key, propertyMetaData, val);
                    }
                }
                else if (item is JsonDictionaryObject)
                {
                    var itemObj = (JsonDictionaryObject)item;

                    // Child objects are always assigned, even when properties are skipped, so the
                    // nested structure of the description is kept.
                    var childRes = this.ConvertObjToDescription(context, itemObj, propertyMetaData.KnownType);

                    res.AddWarnings(childRes);

                    this.SetDescriptionProperty(context, desc, key, propertyMetaData, childRes.Result);
                }
                else if (item is JsonDictionaryArray)
                {
                    var arr = (JsonDictionaryArray)item;

                    // Element types decide how each item is converted. Collection and
                    // DoubleCollection set alreadySet, which forces assignment even when
                    // properties are skipped; plain arrays do not.
                    var eleType = "string";

                    bool alreadySet = false;

                    if (propertyMetaData.KnownType == TypeDescriptionWellKnownType.Array)
                    {
                        eleType = propertyMetaData.SpecificExternalType;
                    }

                    if (propertyMetaData.KnownType == TypeDescriptionWellKnownType.Collection)
                    {
                        alreadySet = true;
                        eleType = propertyMetaData.CollectionElementType;
                    }

                    if (propertyMetaData.KnownType == TypeDescriptionWellKnownType.DoubleCollection)
                    {
                        alreadySet = true;
                        eleType = propertyMetaData.SpecificExternalType;
                    }

                    object[] descArr = this.ConvertArrayToDescriptionArray(res, context, arr, 
                        eleType);

                    if (_transformMemberPaths)
                    {
                        // The property name is lower-cased before the test, so
                        // "IncludedProperties" and "includedproperties" both match. Each element
                        // is rewritten as a member path.
                        if (propertyMetaData.PropertyName.ToLower() == "includedproperties" || propertyMetaData.PropertyName.ToLower() == "excludedproperties")
                        {
                            object[] dArr = descArr;
                            var dArrMod = new object[dArr.Length];

                            for (int i = 0; i < dArr.Length; i++)
                            {
                                dArrMod[i] = TransformMemberPathValue(dArr[i]);
                            }

                            descArr = dArrMod;
                        }
                    }

                    if (!_skipProperties || alreadySet)
                    {
                        this.SetDescriptionProperty(context, desc, key, propertyMetaData, descArr);
                    }
                }
                else
                {
                    // A scalar with no external type is read as DateTime when its known type is
                    // Date, and as String otherwise.
                    var eleType = propertyMetaData.SpecificExternalType;

                    if (eleType == null && propertyMetaData.KnownType == TypeDescriptionWellKnownType.Date)
                    {
                        eleType = "DateTime";
                    }

                    if (eleType == null)
                    {
                        eleType = "String";
                    }

                    var token = (JsonDictionaryValue)item;

                    var val = this.ConvertDescriptionValue(res, context, token, eleType);

                    if (_transformMemberPaths)
                    {
                        // The MemberPath suffix check is case-sensitive, while the other checks
                        // are not. For example, "ValueMemberPath" matches, but "valuememberpath"
                        // only matches if another rule applies. "Label" matches only on types
                        // whose name ends in "Axis".
                        if (propertyMetaData.PropertyName.EndsWith("MemberPath") ||
                            propertyMetaData.PropertyName.ToLower().EndsWith("field") ||
                            propertyMetaData.PropertyName.ToLower() == "member" ||
                            propertyMetaData.PropertyName.ToLower() == "membername" ||
                            (type != null && type.EndsWith("Axis") && propertyMetaData.PropertyName.ToLower() == "label"))
                        { 
                            val = TransformMemberPathValue(val); 
                        }
                    }

                    if (!_skipProperties)
                    {
                        this.SetDescriptionProperty(context, desc, key, propertyMetaData, val);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Wraps a member path in square brackets unless it already has them, or hands it to the
        /// custom transformer when one was supplied. For example, "Price" becomes "[Price]",
        /// "{Price}" becomes "{[Price]}", and "[Price]" or "{[Price]}" are returned unchanged. A
        /// null value stays null.
        /// </summary>
        private object TransformMemberPathValue(object val)
        {
            if (val == null)
            {
                return null;
            }

            // The value is turned into a string first, so non-string values such as numbers come
            // back as bracketed strings.
            string strVal = val.ToString();

            if (_customMemberPathTransformer != null)
            {
                val = _customMemberPathTransformer(strVal);
            }
            else
            {
                if (strVal.StartsWith("{"))
                {
                    if (!strVal.StartsWith("{["))
                    {
                        // chop off the curly braces and wrap
                        strVal = strVal.Substring(1, strVal.Length - 2);
                        strVal = "{[" + strVal + "]}";
                        val = strVal;
                    }
                }
                else
                {
                    if (!strVal.StartsWith("["))
                    {
                        strVal = "[" + strVal + "]";
                        val = strVal;
                    }
                }
            }

            return val;
        }

        /// <summary>
        /// Converts a json dicationary object into a point description object.
        /// </summary>
        internal static object ConvertObjToPoint(TypeDescriptionContext context, JsonDictionaryObject obj)
        {
            // Keys that are missing keep the value NaN. For example, {"x": 5} yields X = 5 and Y =
            // NaN.
            if (obj == null)
            {
                return null;
            }

            var x = double.NaN;
            var y = double.NaN;

            if (obj.ContainsKey("x"))
            {
                // Parsed JSON numbers are held as double, which is why the value is cast straight
                // to double.
                x = (double)((JsonDictionaryValue)obj["x"]).Value;
            }

            if (obj.ContainsKey("y"))
            {
                y = (double)((JsonDictionaryValue)obj["y"]).Value;
            }

            return new PointDescription() { X = x, Y = y };
        }

        /// <summary>
        /// Converts a json dictionary object into a size description object. 
        /// </summary>
        internal static object ConvertObjToSize(TypeDescriptionContext context, JsonDictionaryObject obj)
        {
            if (obj == null)
            {
                return null;
            }

            // As with points, an absent width or height stays NaN rather than 0, so "not given"
            // can be told apart from a real zero.
            double width = double.NaN;
            double height = double.NaN;

            if (obj.ContainsKey("width"))
            {
                width = (double)((JsonDictionaryValue)obj["width"]).Value;
            }

            if (obj.ContainsKey("height"))
            {
                height = (double)((JsonDictionaryValue)obj["height"]).Value;
            }

            return new SizeDescription { Width = width, Height = height };
        }

        /// <summary>
        /// Converts a json dictionary object into a rect description object.
        /// </summary>
        internal static object ConvertObjToRect(TypeDescriptionContext context, JsonDictionaryObject obj)
        {
            if (obj == null)
            {
                return null;
            }

            // All four edges default to NaN. For example, {"left": 1, "width": 4} yields Left = 1,
            // Top = NaN, Width = 4 and Height = NaN.
            var left = double.NaN;
            var top = double.NaN;
            var width = double.NaN;
            var height = double.NaN;

            if (obj.ContainsKey("left"))
            {
                left = (double)((JsonDictionaryValue)obj["left"]).Value;
            }

            if (obj.ContainsKey("top"))
            {
                top = (double)((JsonDictionaryValue)obj["top"]).Value;
            }

            if (obj.ContainsKey("width"))
            {
                width = (double)((JsonDictionaryValue)obj["width"]).Value;
            }

            if (obj.ContainsKey("height"))
            {
                height = (double)((JsonDictionaryValue)obj["height"]).Value;
            }

            return new RectDescription { Left = left, Top = top, Width = width, Height = height };
        }

        /// <summary>
        /// Converts a JSON array element by element. Objects recurse into ConvertObjToDescription,
        /// nested arrays recurse here with the same element type, and scalars are converted to that
        /// element type. Warnings from children are added to res.
        /// </summary>
        object[] ConvertArrayToDescriptionArray(DescriptionResult res, TypeDescriptionContext context, JsonDictionaryArray a, string eleType)
        {
            object[] arr = null;

            if (context.IsPrimitiveType(eleType))
            {
                var type = context.GetPrimitiveType(eleType);
                // Primitive element types get a plain object array, so boxed numbers, strings and
                // booleans can be stored in it.
                arr = (object[])Array.CreateInstance(typeof(object), a.Items.Length);
            }
            else
            {
                var type = context.GetDescriptionObjectType(eleType);

                if (type == null)
                {
                    type = context.GetObjectType(eleType);
                    arr = new object[a.Items.Length];
                }
                else
                {
                    // A registered description type gets an array of that exact type. Storing an
                    // element of any other type into it would throw ArrayTypeMismatchException.
                    arr = (object[])Array.CreateInstance(type, a.Items.Length);
                }
            }

            for (int i = 0; i < a.Items.Length; i++)
            {
                var item = a.Items[i];

                if (item is JsonDictionaryObject)
                {
                    var itemObj = (JsonDictionaryObject)item;

                    // Array elements that are objects are resolved only through their own "type"
                    // key; the declared element type is not used for them.
                    var childRes = this.ConvertObjToDescription(context, itemObj, TypeDescriptionWellKnownType.ExportedType);

                    res.AddWarnings(childRes);

                    arr[i] = childRes.Result;
                }
                else if (item is JsonDictionaryArray)
                {
                    var itemArr = (JsonDictionaryArray)item;

                    // Nested arrays keep the outer element type, so [[1, 2], [3]] with "double"
                    // becomes an array of two double-valued arrays.
                    var subArr = this.ConvertArrayToDescriptionArray(res, context, itemArr, eleType);

                    arr[i] = subArr;
                }
                else
                {
                    var token = (JsonDictionaryValue)item;

                    var val = this.ConvertDescriptionValue(res, context, token, eleType);

                    arr[i] = val;
                }
            }

            return arr;
        }

        /// <summary>
        /// Converts a parsed scalar to the requested target type, which is compared in lower case.
        /// Booleans and nulls pass through unchanged.
        /// </summary>
        object ConvertDescriptionValue(DescriptionResult res, TypeDescriptionContext context, JsonDictionaryValue v, string targetType)
        {
            switch (v.Type)
            {
                case JsonDictionaryValueType.BooleanValue:
                    return v.Value;
                case JsonDictionaryValueType.NullValue:
                    return v.Value;
                case JsonDictionaryValueType.NumberValue:
                    // Numbers are parsed as double and then cast, so fractions are truncated
                    // toward zero. For example, 2.9 with target "int" gives 2, and -2.9 gives -2.
                    switch (targetType.ToLower())
                    {
                        case "int":
                            return (int)((double)v.Value);
                        case "double":
                            return (double)v.Value;
                        case "timespan":
                            return (double)v.Value;
                        case "short":
                            return (short)((double)v.Value);
                        case "long":
                            return (long)((double)v.Value);
                        case "float":
                            return (float)((double)v.Value);
                        case "byte":
                            return (byte)((double)v.Value);
                        default:
                            // A number whose target is not numeric, such as "String", is kept as a
                            // double and only adds a warning.
                            res.AddWarning("unexpected target type for number: " + targetType);
                            return v.Value;
                    }
                case JsonDictionaryValueType.StringValue:
                    if (targetType.ToLower() == "datetime")
                    {
                        // RoundtripKind keeps the UTC or local kind that the text states, matching
                        // the "o" format that SerializePrimitiveValue writes. Text that cannot be
                        // parsed throws FormatException.
                        return DateTime.Parse((string)v.Value, null, DateTimeStyles.RoundtripKind);
                    }

                    return v.Value;
                default:
                    res.AddWarning("unexpected value type");
                    return v.Value;
            }
        }

        /// <summary>
        /// Writes one node as a JSON object. A null node is written as the literal null. For a node
        /// of type "Foo" with a single property Width = 3, the output is "{", then a tab and
        /// "type": "Foo",, then a tab and "width": 3, then "}", each on its own line.
        /// </summary>
        private void SerializeHelper(TypeDescriptionContext context, DescriptionTreeNode tree, DescriptionSerializerBuilder builder)
        {
            if (tree == null)
            {
                builder.Append("null");
                return;
            }

            bool hasHadItems = false;

            builder.AppendLine("{");
            builder.IncreaseTabLevel();

            // "type" is always the first entry, so every later property is preceded by a comma.
            // Items that are themselves named "type" are skipped so the key is not written twice.
            builder.Append("\"type\": \"" + tree.Type + "\"");

            var items = tree.Items();
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];

                if (item.PropertyName.ToLower() == "type")
                {
                    continue;
                }

                // The index is never negative here, so a comma and a line break are written before
                // every property that is kept.
                if (i >= 0)
                {
                    builder.AppendLine(",");
                }

                this.SerializeItem(context, tree, item, builder);
                hasHadItems = true;
            }

            // The line break after the last property is only needed when at least one property was
            // written. Otherwise "type" already ends the body.
            if (hasHadItems)
            {
                builder.AppendLine("");
            }

            // The indent is reduced before the closing brace so that the brace lines up with the
            // line that opened the object.
            builder.DecreaseTabLevel();

            builder.AppendLine("}");
        }

        /// <summary>
        /// Lower-cases only the first character, so "MemberPath" becomes "memberPath". This is the
        /// reverse of the ToPascal lookup used when reading.
        /// </summary>
        string Camelize(string val)
        {
            if (val == null)
            {
                return null;
            }

            return val.Substring(0, 1).ToLower() + val.Substring(1);
        }

        void SerializeItem(TypeDescriptionContext context, DescriptionTreeNode owner, DescriptionPropertyValue item, DescriptionSerializerBuilder builder)
        {
            if (item.PropertyName.ToLower() == "type")
            {
                return;
            }

            builder.Append("\"" + this.Camelize(item.PropertyName) + "\": ");

            this.SerializeValue(context, owner, item, item.Value, builder);
        }

        /// <summary>
        /// Picks the JSON form from the property's known type, which defaults to String when there
        /// is no metadata. Scalars go to SerializePrimitiveValue, nested nodes and geometry go back
        /// through SerializeHelper, and arrays and collections are written inline in square
        /// brackets.
        /// </summary>
        void SerializeValue(TypeDescriptionContext context, DescriptionTreeNode owner, DescriptionPropertyValue item, object value, DescriptionSerializerBuilder builder)
        {
            var kt = TypeDescriptionWellKnownType.String;

            if (item.Metadata != null)
            {
                kt = item.Metadata.KnownType;
            }

            switch (kt)
            {
                case TypeDescriptionWellKnownType.Brush:
                case TypeDescriptionWellKnownType.String:
                case TypeDescriptionWellKnownType.EventRef:
                case TypeDescriptionWellKnownType.MethodRef:
                case TypeDescriptionWellKnownType.DataRef:
                case TypeDescriptionWellKnownType.TemplateRef:
                case TypeDescriptionWellKnownType.Color:
                    this.SerializePrimitiveValue(context, "String", value, builder);
                    break;
                case TypeDescriptionWellKnownType.Boolean:
                    this.SerializePrimitiveValue(context, "Boolean", value, builder);
                    break;
                case TypeDescriptionWellKnownType.Number:
                    this.SerializePrimitiveValue(context, "Double", value, builder);
                    break;

                case TypeDescriptionWellKnownType.Date:
                    this.SerializePrimitiveValue(context, "DateTime", value, builder);
                    break;

                case TypeDescriptionWellKnownType.TimeSpan:
                    this.SerializePrimitiveValue(context, "TimeSpan", value, builder);
                    break;

                case TypeDescriptionWellKnownType.DoubleCollection:
                case TypeDescriptionWellKnownType.ColorCollection:
                case TypeDescriptionWellKnownType.BrushCollection:
                case TypeDescriptionWellKnownType.Array:

                    builder.Append("[");

                    object[] arr = (object[])item.Value;

                    // Brush and color collections hold their entries as text, so their element
                    // type is forced to String whatever the metadata says.
                    var eleType = item.Metadata.SpecificType;

                    if (item.Metadata.KnownType == TypeDescriptionWellKnownType.BrushCollection ||
                        item.Metadata.KnownType == TypeDescriptionWellKnownType.ColorCollection)
                    {
                        eleType = "String";
                    }

                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (i > 0)
                        {
                            builder.Append(", ");
                        }

                        // Elements that are tree nodes are written as full nested objects. All
                        // other elements are written as scalars of the element type.
                        if (arr[i] is DescriptionTreeNode)
                        {
                            this.SerializeHelper(context, (DescriptionTreeNode)arr[i], builder);
                        }
                        else
                        {
                            this.SerializePrimitiveValue(context, eleType, arr[i], builder);
                        }
                    }

                    builder.Append("]");

                    break;
                case TypeDescriptionWellKnownType.Collection:


                    builder.Append("[");

                    object[] coll = (object[])item.Value;

                    var collType = item.Metadata.CollectionElementType;

                    for (int i = 0; i < coll.Length; i++)
                    {
                        if (i > 0)
                        {
                            builder.Append(", ");
                        }

                        if (coll[i] is DescriptionTreeNode)
                        {
                            this.SerializeHelper(context, (DescriptionTreeNode)coll[i], builder);
                        }
                        else
                        {
                            this.SerializePrimitiveValue(context, collType, coll[i], builder);
                        }
                    }

                    builder.Append("]");

                    break;
                case TypeDescriptionWellKnownType.ExportedType:

                    // Exported types whose external type is "string", in any case, are written as
                    // quoted text instead of nested objects.
                    if (item.Metadata.SpecificExternalType.ToLower() == "string")
                    {
                        this.SerializePrimitiveValue(context, "String", value, builder);
                        break;
                    }

                    this.SerializeHelper(context, (DescriptionTreeNode)value, builder);
                    break;

                case TypeDescriptionWellKnownType.Point:
                case TypeDescriptionWellKnownType.Size:
                case TypeDescriptionWellKnownType.Rect:
                    this.SerializeHelper(context, (DescriptionTreeNode)value, builder);
                    break;

                // Values with no known type are classified by their runtime type. Strings, numbers
                // (double, int or decimal) and dates are each written in their JSON form.
                case TypeDescriptionWellKnownType.Unknown:
                    if (value is string)
                    {
                        this.SerializePrimitiveValue(context, "String", value, builder);
                        break;
                    }

                    if (value is double || value is int || value is decimal)
                    {
                        this.SerializePrimitiveValue(context, "Number", value, builder);
                        break;
                    }

                    if (value is DateTime)
                    {
                        this.SerializePrimitiveValue(context, "DateTime", value, builder);
                    }

                    break;
            }
        }

        /// <summary>
        /// Writes one scalar in the form named by t, which is matched in lower case, using
        /// invariant-culture digits. For example, 1.5 becomes 1.5 on any machine locale. A null
        /// value becomes the literal null, except for booleans.
        /// </summary>
        void SerializePrimitiveValue(TypeDescriptionContext context, string t, object v, DescriptionSerializerBuilder builder)
        {
            switch (t.ToLower())
            {
                case "string":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    // Backslashes are escaped first, so the backslashes added for quotes and
                    // control characters are not doubled. For example, the text C:\a"b becomes
                    // "C:\\a\"b".
                    builder.Append("\"" + ((string)v).Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\"");
                    break;
                case "number":
                case "double":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    if (!(v is double))
                    {
                        // Other numeric types such as int or decimal are widened to double, so the
                        // number and double forms share one output format.
                        v = Convert.ToDouble(v);
                    }

                    builder.Append(((double)v).ToString(CultureInfo.InvariantCulture));
                    break;
                case "int":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    builder.Append(((int)v).ToString(CultureInfo.InvariantCulture));
                    break;
                case "float":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    builder.Append(((float)v).ToString(CultureInfo.InvariantCulture));
                    break;
                case "long":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    builder.Append(((long)v).ToString(CultureInfo.InvariantCulture));
                    break;
                case "decimal":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    builder.Append(((decimal)v).ToString(CultureInfo.InvariantCulture));
                    break;
                case "timespan":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    builder.Append(((int)v).ToString(CultureInfo.InvariantCulture));
                    break;
                case "boolean":
                    // bool.ToString gives "True" or "False", so it is lower-cased to the JSON
                    // literals. A missing value is written as false rather than null.
                    builder.Append(v == null ? "false" : v.ToString().ToLower());
                    break;
                case "datetime":
                    if (v == null)
                    {
                        builder.Append("null");
                        break;
                    }

                    // The round-trip "o" format keeps full precision and the time zone kind, which
                    // Deserialize restores with RoundtripKind.
                    builder.Append("\"" + ((DateTime)v).ToString("o") + "\"");
                    break;
            }
        }

    }

    /// <summary>
    /// Represents the Json Serialization result.
    /// </summary>
    [DontObfuscate]
    public class DescriptionResult
    {
        /// <summary>
        /// Holds the warnings gathered while converting one object. Parents pull in their
        /// children's warnings through AddWarnings, so the root result ends up with all of them in
        /// the order they were found.
        /// </summary>
        List<string> _warnings = new List<string>();
        /// <summary>
        /// Creates a new instance of the DescriptionResult.
        /// </summary>
        public DescriptionResult()
        {

        }

        /// <summary>
        /// The root description of the loaded Json serialization.
        /// </summary>
        public Description Result { get; internal set; }

        internal void AddWarning(string warning)
        {
            _warnings.Add(warning);
        }

        /// <summary>
        /// Copies the other result's warnings after this result's own, leaving the other result
        /// unchanged.
        /// </summary>
        internal void AddWarnings(DescriptionResult other)
        {
            for (int i = 0; i < other._warnings.Count; i++)
            {
                _warnings.Add(other._warnings[i]);
            }
        }

        public string[] Warnings
        {
            get
            {
                // Each read returns a new array, so callers cannot change the stored list through
                // it.
                return _warnings.ToArray();
            }
        }

    }

    /// <summary>
    /// JSON specific serializer which has helper functionalities for Infragistics description serialization.
    /// </summary>
    internal class DescriptionSerializerBuilder
    {
        /// <summary>
        /// The tab level sets the indent depth, and _newLine records that the last write ended a
        /// line, so the next write must first emit the indent.
        /// </summary>
        StringBuilder _sb;
        int _tabLevel;
        bool _newLine;
        public override string ToString()
        {
            return _sb.ToString();
        }

        /// <summary>
        /// Creates an instance of the DescriptionSerializerBuilder
        /// </summary>
        public DescriptionSerializerBuilder()
        {
            _sb = new StringBuilder();
        }

        /// <summary>
        /// Appends a value to the current string.
        /// </summary>
        /// <param name="val"></param>
        public void Append(string val)
        {
            // Indentation is only written when a new line has just started, so several Append
            // calls on one line share a single indent.
            this.AppendTabs();
            _sb.Append(val);
        }

        /// <summary>
        /// Appends a line to the current string.
        /// </summary>
        /// <param name="val"></param>
        public void AppendLine(string val)
        {
            this.AppendTabs();

            // Setting the flag after the line break makes the next write, whether Append or
            // AppendLine, begin with the tabs for the indent level at that moment.
            _sb.AppendLine(val);
            _newLine = true;

        }

        /// <summary>
        /// Writes one tab per indent level, and only at the start of a line. The flag is then
        /// cleared so the rest of that line is not indented again.
        /// </summary>
        private void AppendTabs()
        {
            if (_newLine)
            {
                for (int i = 0; i < _tabLevel; i++)
                {
                    _sb.Append("\t");
                }

                _newLine = false;
            }
        }

        /// <summary>
        /// Increases the current tab level.  
        /// </summary>
        public void IncreaseTabLevel()
        {
            _tabLevel++;
        }

        /// <summary>
        /// Decreases the current tab level.
        /// </summary>
        public void DecreaseTabLevel()
        {
            // Calls must be paired with IncreaseTabLevel. An unmatched decrease makes the level
            // negative, and then no tabs are written at all.
            _tabLevel--;
        }

    }

}
