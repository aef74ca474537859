/*
 * Holds the registered descriptions of types for one adapter and platform, and answers questions
 * about their properties. Each type is registered as a dictionary from property name to an encoded
 * string. Lookups parse those strings on first use and cache the result in the same store, under
 * keys built as type@@property with an optional suffix; a null result is cached too. Object
 * creation, type resolution, property setting and enum coercion are passed to the
 * IComponentRendererAdapter. Property names are camel-cased for the four web platforms and
 * Pascal-cased for the rest, and registered constructors turn a type name into a new description
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Infragistics.Controls.Description;
using System.CodeDom;
using System.Windows.Controls;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Maintains the metadata about descriptive types and info about how to produce 
    /// output from a coolection of annotations.
    /// </summary>
    public class TypeDescriptionContext
    {
        #region Members

        /// <summary>
        /// Receives every call that needs platform knowledge: object and type creation, property
        /// setting, collections and enum coercion.
        /// </summary>
        private IComponentRendererAdapter _adapter;
        /// <summary>
        /// Decides whether SetDescriptionProperty camel-cases or Pascal-cases keys.
        /// </summary>
        private TypeDescriptionPlatform _platform;
        Dictionary<string, object> _metadataStore = new Dictionary<string, object>();
        /// <summary>
        /// Type name to a factory for a fresh description object, filled by
        /// RegisterDescriptionConstructor.
        /// </summary>
        Dictionary<string, Func<object>> _constructorStore = new Dictionary<string, Func<object>>();
        /// <summary>
        /// Dictionaries compare by reference here, so a metadata object counts as seen only if that
        /// very instance was marked, not an equal copy.
        /// </summary>
        HashSet<Dictionary<string, string>> _seenMetadata = new HashSet<Dictionary<string, string>>();
        #endregion //Members

        #region Constructor


        internal TypeDescriptionContext(IComponentRendererAdapter adapter, TypeDescriptionPlatform platform)
        {
            _adapter = adapter;
            _platform = platform;
        }

        #endregion //Constructor

        #region Methods

        #region Public


        #endregion //Public

        #region Internal
        /// <summary>
        /// Adding an instance that is already present has no effect.
        /// </summary>
        internal void MarkSeen(Dictionary<string, string> metadata)
        {
            if (!_seenMetadata.Contains(metadata))
            {
                _seenMetadata.Add(metadata);
            }
        }

        internal bool HasMetadata(Dictionary<string, string> metadata)
        {
            return _seenMetadata.Contains(metadata);
        }

        internal void Register(string typeName, Dictionary<string, string> metadata)
        {
            _seenMetadata.Add(metadata);
            this._metadataStore[typeName] = metadata;
        }

        /// <summary>
        /// A later call for the same type name replaces the factory.
        /// </summary>
        internal void RegisterDescriptionConstructor(string typeName, Func<object> construct)
        {
            this._constructorStore[typeName] = construct;
        }

        /// <summary>
        /// Upper-cases the first character and keeps the rest, so "singleExpand" becomes
        /// "SingleExpand". Null returns null; otherwise the key must have at least one character
        /// for Substring.
        /// </summary>
        internal static string ToPascal(string key_)
        {
            if (key_ == null)
            {
                return null;
            }
            return key_.Substring(0, 1).ToUpper() + key_.Substring(1);
        }

        /// <summary>
        /// Mirror of ToPascal: "SingleExpand" becomes "singleExpand".
        /// </summary>
        internal static string ToCamel(string key_)
        {
            if (key_ == null)
            {
                return null;
            }
            return key_.Substring(0, 1).ToLower() + key_.Substring(1);
        }

        /// <summary>
        /// Copies every store key, which includes the registered type names and any derived cache
        /// keys that lookups have added so far.
        /// </summary>
        internal string[] GetAllKeys()
        {
            List<string> keys = new List<string>();
            foreach(var key in this._metadataStore.Keys)
            {
                keys.Add(key);
            }
            return keys.ToArray();
        }

        /// <summary>
        /// Returns every key of the type's raw dictionary, including keys with an @ suffix and
        /// double-underscore entries. Returns null for an unregistered type.
        /// </summary>
        internal string[] GetAllProperties(string typeName)
        {
            if (_metadataStore.ContainsKey(typeName))
            {

                return new List<string>(((Dictionary<string, string>)_metadataStore[typeName]).Keys)
                    .ToArray();
            }
            return null;
        }

        [global::System.Runtime.CompilerServices.DontObfuscate]
        internal TypeDescriptionMetadata GetMetadata(string typeName, string propertyName)
            {
            // A cached null also takes this branch, and the cast then returns null.
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName))
            {
                return (TypeDescriptionMetadata)this._metadataStore[typeName + "@@" + propertyName];
            }
            else if (_metadataStore.ContainsKey(typeName))
            {
                TypeDescriptionMetadata metadata = new TypeDescriptionMetadata();
                metadata.OwningContext = this;
                metadata.OwningType = typeName;
                metadata.PropertyName = propertyName;

                Dictionary<string, string> type = (Dictionary<string, string>)_metadataStore[typeName];




                if (!type.ContainsKey(propertyName))
                {
                    _metadataStore[typeName + "@@" + propertyName] = null;
                    return null;
                }
                string val = type[propertyName];

                string givenName = "Unknown";
                string specTypeName = null;
                string exTypeName = null;
                string extra = null;

                // Splitting on ')' separates the alias block from the rest. Without a ')' there is
                // a single part and no aliases, and only the first two parts are ever read.
                var parts_ = val.Split(')');

                if (parts_.Length > 1)
                {
                    string aliasMetadata = parts_[0];
                    val = parts_[1];
                    // Example: "(w:Title,web:title)Boolean" leaves "w:Title,web:title" here and
                    // "Boolean" in val. The aliases then map WPF to Title and the four web
                    // platforms to title.
                    aliasMetadata = aliasMetadata.Replace("(", "");
                    string[] aliasParts = aliasMetadata.Split(',');
                    foreach (string alias in aliasParts)
                    {
                        // Each alias is platform:name and must contain a ':', or platAlias[1]
                        // throws. The name may itself hold a name/transform pair, which AddMapping
                        // splits.
                        string[] platAlias = alias.Split(':');
                        string plat = platAlias[0];
                        string newName = platAlias[1];
                        TypeDescriptionPlatform platform;
                        switch (plat)
                        {
                            // The group keys web and xam map one name to several platforms and
                            // then continue, skipping the single AddMapping below the switch.
                            case "web":
                                {
                                    metadata.AddMapping(TypeDescriptionPlatform.Angular, newName);
                                    metadata.AddMapping(TypeDescriptionPlatform.React, newName);
                                    metadata.AddMapping(TypeDescriptionPlatform.WebComponents, newName);
                                    metadata.AddMapping(TypeDescriptionPlatform.JQuery, newName);
                                    continue;
                                }
                            case "xam":
                                {
                                    metadata.AddMapping (TypeDescriptionPlatform.XamarinAndroid, newName);
                                    metadata.AddMapping(TypeDescriptionPlatform.XamariniOS, newName);
                                    metadata.AddMapping(TypeDescriptionPlatform.XamarinForms, newName);
                                    metadata.AddMapping(TypeDescriptionPlatform.UWP, newName);
                                    metadata.AddMapping(TypeDescriptionPlatform.WinUI, newName);
                                    continue;
                                }
                            case "w":
                                platform = TypeDescriptionPlatform.WPF;
                                break;
                            case "a":
                                platform = TypeDescriptionPlatform.Angular;
                                break;
                            case "r":
                                platform = TypeDescriptionPlatform.React;
                                break;
                            case "j":
                                platform = TypeDescriptionPlatform.JQuery;
                                break;
                            case "wc":
                                platform = TypeDescriptionPlatform.WebComponents;
                                break;
                            case "xf":
                                platform = TypeDescriptionPlatform.XamarinForms;
                                break;
                            case "xa":
                                platform = TypeDescriptionPlatform.XamarinAndroid;
                                break;
                            case "xi":
                                platform = TypeDescriptionPlatform.XamariniOS;
                                break;
                            case "wf":
                                platform = TypeDescriptionPlatform.WindowsForms;
                                break;
                            case "uwp":
                                platform = TypeDescriptionPlatform.UWP;
                                break;
                            case "winui":
                                platform = TypeDescriptionPlatform.WinUI;
                                break;
                            // Any key not listed above is mapped to Angular.
                            default:
                                platform = TypeDescriptionPlatform.Angular;
                                break;
                        }
                        metadata.AddMapping(platform, newName);
                    }
                }
                // A short value fills only what it has: "Boolean" sets just givenName,
                // "String:Accordion" also sets exTypeName, and the remaining fields stay null.
                var propInfo = val.Split(':');
                if (propInfo.Length >= 4)
                {
                    extra = propInfo[3];
                }
                if (propInfo.Length >= 3)
                {
                    specTypeName = propInfo[2];
                }
                if (propInfo.Length >= 2)
                {
                    exTypeName = propInfo[1];
                }
                if (propInfo.Length >= 1)
                {
                    givenName = propInfo[0];
                }
                // A leading * sets MustBeFirst and is stripped before the name is parsed.
                if(givenName.StartsWith("*"))
                {
                    metadata.MustBeFirst = true;
                    givenName = givenName.Substring(1);
                }
                // The name is matched case-insensitively to TypeDescriptionWellKnownType;
                // Enum.Parse throws for a name that is not a member.
                metadata.KnownType = (TypeDescriptionWellKnownType)Enum.Parse(typeof(TypeDescriptionWellKnownType), givenName, true);
                metadata.SpecificExternalType = exTypeName;
                metadata.SpecificType = specTypeName;
                // The extra field serves two roles: for an EventRef it may read customEvent, and
                // in every case it is also stored as CollectionElementType.
                if(metadata.KnownType == TypeDescriptionWellKnownType.EventRef &&
                    extra == "customEvent")
                {
                    metadata.IsCustomEvent = true;
                }
                metadata.CollectionElementType = extra;
                _metadataStore[typeName + "@@" + propertyName] = metadata;
                return metadata;
            }

            return null;
        }

        /// <summary>
        /// Type resolution is left to the adapter, which also receives this context.
        /// </summary>
        public Type GetDescriptionObjectType(string type)
        {
            return _adapter.GetDescriptionObjectType(type, this);
        }

        /// <summary>
        /// Returns null when no factory was registered for the name.
        /// </summary>
        internal object CreateDescriptionForType(string type)
        {
            if (_constructorStore.ContainsKey(type))
            {
                return _constructorStore[type]();
            }
            return null;
        }

        /// <summary>
        /// Normalises the key's first letter for the platform before handing it to the adapter:
        /// "SingleExpand" becomes "singleExpand" on React, while "singleExpand" becomes
        /// "SingleExpand" on WPF. The two trailing adapter arguments are passed as null.
        /// </summary>
        internal void SetDescriptionProperty(Description desc, string key, TypeDescriptionMetadata propertyMetaData, object value)
        {
            if(TypeDescriptionMetadata.ShouldCamelize(this._platform))
            {
                key = ToCamel(key);
            }
            else
            {
                key = ToPascal(key);
            }
            _adapter.SetPropertyValue(desc, key, propertyMetaData, value, null, null);
        }

        /// <summary>
        /// Same as SetDescriptionProperty, but always Pascal-cases whatever the platform.
        /// </summary>
        internal void SetDescriptionPropertyPascal(Description desc, string key, TypeDescriptionMetadata propertyMetaData, object value)
        {
            key = ToPascal(key);
            _adapter.SetPropertyValue(desc, key, propertyMetaData, value, null, null);
        }

        /// <summary>
        /// The collection builders pass the items straight to the adapter.
        /// </summary>
        internal object CreateColorCollection(object[] colors)
        {
            return _adapter.CreateColorCollection(colors);
        }

        internal object CreateBrushCollection(object[] brushes)
        {
            return _adapter.CreateBrushCollection(brushes);
        }

        internal object CreateDoubleCollection(object[] brushes)
        {
            return _adapter.CreateDoubleCollection(brushes);
        }

        /// <summary>
        /// Creation is delegated, with this context and the name context passed on.
        /// </summary>
        internal object CreateObject(string type, object container, string nameContext)
        {
            return _adapter.CreateObject(type, container, this, nameContext);
        }









        internal object CoerceToEnum(string type, string newValue, TypeDescriptionMetadata metadata, bool allowIntCoerce)
        {
            if(metadata != null &&
                metadata.OwningType != null && 
                metadata.PropertyName != null &&
                HasEnumValues(metadata.OwningType, metadata.PropertyName) && 
                allowIntCoerce)
            {
                var enumNames = this.GetEnumNames(metadata.OwningType, metadata.PropertyName);
                var enumValues = this.GetEnumValues(metadata.OwningType, metadata.PropertyName);
                if(enumNames != null && enumValues != null)
                {
                    for(int i = 0; i < enumNames.Length; i++)
                    {
                        if(enumNames[i].ToLower() == (newValue.ToLower())) 
                        {
                            int intVal = 0;
                            if(int.TryParse(enumValues[i], out intVal))
                            {
                                return intVal;
                            }
                        }
                    }
                }
            }
            return _adapter.CoerceToEnum(type, this, newValue);
        }

        internal string[] GetEnumNames(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@names"))
            {
                return (string[])this._metadataStore[typeName + "@@" + propertyName + "@names"];
            }
            else if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> type = (Dictionary<string, string>)_metadataStore[typeName];
                if (!type.ContainsKey(propertyName + "@names"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@names"] = null;
                    return null;
                }
                string[] val = type[propertyName + "@names"].Split(';');
                this._metadataStore[typeName + "@@" + propertyName + "@names"] = val;
                return val;
            }
            return null;
        }

        /// <summary>
        /// Shares its cache slot with GetEnumValues, so whichever runs first fills it for the
        /// other.
        /// </summary>
        internal bool HasEnumValues(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@constantValues"))
            {
                return (string[])this._metadataStore[typeName + "@@" + propertyName + "@constantValues"] != null;
            }
            else if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> type = (Dictionary<string, string>)_metadataStore[typeName];
                if (!type.ContainsKey(propertyName + "@constantValues"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@constantValues"] = null;
                    return false;
                }
                string[] val = type[propertyName + "@constantValues"].Split(';');
                this._metadataStore[typeName + "@@" + propertyName + "@constantValues"] = val;
                return val != null;
            }
            return false;
        }

        internal string[] GetEnumValues(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@constantValues"))
            {
                return (string[])this._metadataStore[typeName + "@@" + propertyName + "@constantValues"];
            }
            else if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> type = (Dictionary<string, string>)_metadataStore[typeName];
                if (!type.ContainsKey(propertyName + "@constantValues"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@constantValues"] = null;
                    return null;
                }
                string[] val = type[propertyName + "@constantValues"].Split(';');
                this._metadataStore[typeName + "@@" + propertyName + "@constantValues"] = val;
                return val;
            }
            return null;
        }

        [global::System.Runtime.CompilerServices.DontObfuscateAttribute]
        internal bool HasNameBinding(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@nameBinding"))
            {
                return "true" == ((string)this._metadataStore[typeName + "@@" + propertyName + "@nameBinding"]);
            }
            else if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> type = (Dictionary<string, string>)_metadataStore[typeName];
                if (!type.ContainsKey(propertyName + "@nameBinding"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@nameBinding"] = null;
                    return false;
                }



                var bindd = type[propertyName + "@nameBinding"];
                this._metadataStore[typeName + "@@" + propertyName + "@nameBinding"] = bindd;
                return "true" == bindd;
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.DontObfuscateAttribute]
        internal string[] GetMustSetInCodePlatforms(string typeName, string propertyName)
        {


            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@mustSetInCode"))
            {
                return (string[])this._metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"];
            }
            else if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> type = (Dictionary<string, string>)_metadataStore[typeName];
                if (!type.ContainsKey(propertyName + "@mustSetInCode"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = null;
                    return null;
                }




                var desc = type[propertyName + "@mustSetInCode"].Split(';');
                _metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = desc;
                return desc;
            }
            return null;
        }

        [global::System.Runtime.CompilerServices.DontObfuscateAttribute]
        internal string[] GetStringUnionPlatforms(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@stringUnion"))
            {
                return (string[])this._metadataStore[typeName + "@@" + propertyName + "@stringUnion"];
            }
            else if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> type = (Dictionary<string, string>)_metadataStore[typeName];
                if (!type.ContainsKey(propertyName + "@stringUnion"))
                {
                    _metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = null;
                    return null;
                }

                var desc = type[propertyName + "@stringUnion"].Split(';');
                _metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = desc;
                return desc;
            }
            return null;
        }

        [global::System.Runtime.CompilerServices.DontObfuscateAttribute]
        internal bool HasMustSetInCodePlatforms(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@mustSetInCode"))
            {
                return ((string[])this._metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] != null);
            }
            else if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> type = (Dictionary<string, string>)_metadataStore[typeName];
                if (!type.ContainsKey(propertyName + "@mustSetInCode"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = null;
                    return false;
                }

                var desc = type[propertyName + "@mustSetInCode"].Split(';');
                this._metadataStore[typeName + "@@" + propertyName + "@mustSetInCode"] = desc;
                return true;
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.DontObfuscateAttribute]
        internal bool HasStringUnionPlatforms(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@stringUnion"))
            {
                return ((string[])this._metadataStore[typeName + "@@" + propertyName + "@stringUnion"] != null);
            }
            else if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> type = (Dictionary<string, string>)_metadataStore[typeName];
                if (!type.ContainsKey(propertyName + "@stringUnion"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = null;
                    return false;
                }

                var desc = type[propertyName + "@stringUnion"].Split(';');
                this._metadataStore[typeName + "@@" + propertyName + "@stringUnion"] = desc;
                return true;
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.DontObfuscateAttribute]
        internal bool HasQueryListName(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@ngQueryList"))
            {
                return ((string)this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] != null);
            }
            else if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> type = (Dictionary<string, string>)_metadataStore[typeName];
                if (!type.ContainsKey(propertyName + "@ngQueryList"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = null;
                    return false;
                }

                var desc = type[propertyName + "@ngQueryList"];
                this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = desc;
                return desc != null;
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.DontObfuscateAttribute]
        internal string GetQueryListName(string typeName, string propertyName)
        {
            if (this._metadataStore.ContainsKey(typeName + "@@" + propertyName + "@ngQueryList"))
            {
                return ((string)this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"]);
            }
            else if (_metadataStore.ContainsKey(typeName))
            {
                Dictionary<string, string> type = (Dictionary<string, string>)_metadataStore[typeName];
                if (!type.ContainsKey(propertyName + "@ngQueryList"))
                {
                    this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = null;
                    return null;
                }

                var desc = type[propertyName + "@ngQueryList"];
                this._metadataStore[typeName + "@@" + propertyName + "@ngQueryList"] = desc;
                return desc;
            }
            return null;
        }

        /// <summary>
        /// Exact, case-sensitive match against a fixed list of spellings; any other spelling, such
        /// as "int32", is not primitive.
        /// </summary>
        internal bool IsPrimitiveType(string type)
        {
            return type == "int" ||
                type == "Int32" ||
                type == "short" ||
                type == "Int16" ||
                type == "double" ||
                type == "Double" ||
                type == "float" ||
                type == "Float" ||
                type == "Single" ||
                type == "single" ||
                type == "DateTime" ||
                type == "decimal" ||
                type == "Decimal" ||
                type == "long" ||
                type == "Int64" ||
                type == "byte" ||
                type == "bool" ||
                type == "string" ||
                type == "String";
        }

        /// <summary>
        /// Delegated to the adapter together with this context.
        /// </summary>
        internal Type GetObjectType(string type)
        {
            return this._adapter.GetObjectType(type, this);
        }

        /// <summary>
        /// Maps the listed spellings of each primitive to its CLR type; the match is
        /// case-sensitive, and an unknown name yields null.
        /// </summary>
        internal Type GetPrimitiveType(string type)
        {
            switch (type)
            {
                case "string":    // TypeScript
                case "String":    // C#
                    return typeof(string);
                case "int":
                case "Int32":
                    return typeof(Int32);
                case "short":
                case "Int16":
                    return typeof(short);
                case "Int64":
                case "long":
                    return typeof(long);
                case "double":
                case "Double":
                    return typeof(double);
                case "Single":
                case "float":
                    return typeof(float);
                case "decimal":
                case "Decimal":
                    return typeof(decimal);
                case "DateTime":
                    return typeof(DateTime);
                case "byte":
                case "Byte":
                    return typeof(byte);
                case "bool":
                case "Boolean":
                    return typeof(bool);
                default:
                    return null;
            }
        }
        #endregion //Internal
        #endregion //Methods
    }
}
