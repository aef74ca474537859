/*
 * Applies declarative descriptions to live WPF panels and keeps them in step as the descriptions
 * change. Render, Cleanup and the LoadJson methods store a pending description for each container.
 * On the UI thread it is built into a tree and diffed against the container's current tree, and
 * the resulting actions are queued and run. Running them creates objects through the adapter and
 * context, records them in the container's state and sets coerced property values. Named refs link
 * properties to values supplied later, user and system values are kept apart, and change
 * notifications set the bound properties again. ToJson and ExecuteMethod serialize state and call
 * methods on live components.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Infragistics;
using System.Windows.Controls;
using Infragistics.Controls.DataSource;
using System.Collections;
using System.Windows.Threading;
using Infragistics.Controls;
using System.Windows.Documents;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Windows.Controls.Primitives;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents an instance of a <see cref="ComponentRenderer"/> that gets applied to a specific container element.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    [TSImportModule("igniteui-core/ComponentRendererAdapter", "ComponentRendererAdapter")]
    public partial class ComponentRenderer
    {
        /// <summary>
        /// Passed to the context, property-name resolution, value transforms and cleanups, so every
        /// platform-specific name is chosen from it.
        /// </summary>
        internal TypeDescriptionPlatform Platform;

        [DontObfuscate]
        internal static ComponentRenderer DefaultInstance { get; set; }

        /// <summary>
        /// All platform work goes through the adapter: UI-thread dispatch, getting and setting
        /// properties, collection edits, and root replacement.
        /// </summary>
        [DontObfuscate]
        internal IComponentRendererAdapter Adapter { get; set; }

        public TypeDescriptionContext Context { get; internal set; }

        /// <summary>
        /// When on, a failed deserialization ends the whole JSON load early, and an exception while
        /// running actions clears the container's running flag instead of propagating.
        /// </summary>
        public bool IsProceedOnErrorEnabled { get; set; }

        internal ITypeDescriptionPropertyTransforms Transformer { get; set; }
        internal TypeDescriptionCleanups CleanupMethods { get; private set; }

        /// <summary>
        /// The four pending maps are written by RenderHelper and read by RenderCore. Only the
        /// description entry is removed once consumed; the flags stay and are overwritten by the
        /// next render.
        /// </summary>
        private Dictionary<Panel, Description> _pendingDescription = new Dictionary<Panel, Description>();
        private Dictionary<Panel, bool> _pendingDescriptionIsDelta = new Dictionary<Panel, bool>();
        private Dictionary<Panel, bool> _pendingDescriptionSkipApply = new Dictionary<Panel, bool>();
        private Dictionary<Panel, bool> _pendingCleanupUnusedRefs = new Dictionary<Panel, bool>();
        /// <summary>
        /// The last tree applied per container; ToJson, property paths, overlays and ExecuteMethod
        /// all read it.
        /// </summary>
        private Dictionary<Panel, DescriptionTreeNode> _currentDescription = new Dictionary<Panel, DescriptionTreeNode>();
        private Dictionary<Panel, ContainerState> _states = new Dictionary<Panel, ContainerState>();
        /// <summary>
        /// Each diff becomes one inner queue (a batch). DoActions drains the head batch and leaves
        /// it in place when an action pauses, so processing resumes in the same batch in order.
        /// </summary>
        private Dictionary<Panel, Queue<Queue<DescriptionTreeAction>>> _queuedActions = new Dictionary<Panel, Queue<Queue<DescriptionTreeAction>>>();
        /// <summary>
        /// Work waiting until the container has no running or queued actions; flushed by
        /// TryFlushIdleActions.
        /// </summary>
        private Dictionary<Panel, List<Action>> _idleActions = new Dictionary<Panel, List<Action>>();
        /// <summary>
        /// Stays true while DoActions runs and while it is paused waiting for an adapter callback;
        /// a paused run resumes only through ResumeActions.
        /// </summary>
        private Dictionary<Panel, bool> _actionsRunning = new Dictionary<Panel, bool>();
        /// <summary>
        /// One DescriptionRef per name, shared by every container; CreateRef reuses an existing
        /// entry.
        /// </summary>
        private Dictionary<string, DescriptionRef> _refs = new Dictionary<string, DescriptionRef>();
        /// <summary>
        /// System values come from named components and user values come from ProvideRefValue;
        /// GetRefValue prefers the user value when both exist under one name.
        /// </summary>
        private Dictionary<string, object> _systemValues = new Dictionary<string, object>();
        private Dictionary<string, object> _userValues = new Dictionary<string, object>();
        /// <summary>
        /// Reverse map from a provided value to the last name it was stored under; ResolveRefName
        /// reads it.
        /// </summary>
        private Dictionary<object, string> _refNameLookup = new Dictionary<object, string>();
        private List<ComponentRendererTargetPropertyUpdatingHandler> _targetUpdatingHandlers = new List<ComponentRendererTargetPropertyUpdatingHandler>();
        /// <summary>
        /// Keyed by platform property name; SetPropertyValue and SetOrUpdateCollectionOnTarget call
        /// every handler for that name before the adapter sets the value.
        /// </summary>
        private Dictionary<string, List<ComponentRendererPropertyUpdatingHandler>> _updatingHandlers = new Dictionary<string, List<ComponentRendererPropertyUpdatingHandler>>();
        private List<ComponentRendererReferenceLookupHandler> _lookupHandlers = new List<ComponentRendererReferenceLookupHandler>();
        private List<ComponentNamespaceLookupHandler> _namespaceLookupHandlers = new List<ComponentNamespaceLookupHandler>();


        public ComponentRenderer()
        {
            // The adapter is created first because the context constructor takes it.
            IComponentRendererAdapter a = CreateAdapter();
            Adapter = a;
            Context = new TypeDescriptionContext(Adapter, Platform);
            Transformer = new TypeDescriptionPropretyTransforms();
            CleanupMethods = new TypeDescriptionCleanups();
        }

        private IComponentRendererAdapter CreateAdapter()
        {
            return new WPFComponentRendererAdapter();
        }

        /// <summary>
        /// Writes {"descriptions": {...}, "refs": {...}} with one entry per container. The key
        /// comes from the callback, and a null or empty key becomes "root", so two unnamed
        /// containers both get "root". Only user values are written under "refs"; system values
        /// never are, and delegates are skipped by CanSerializeRef. Keys are written without
        /// escaping.
        /// </summary>
        public string ToJson(Func<Panel, string> getContainerName)
        {
            DescriptionSerializerBuilder sb = new DescriptionSerializerBuilder();
            DescriptionSerializer ds = new DescriptionSerializer();
            sb.AppendLine("{");
            sb.IncreaseTabLevel();

            sb.AppendLine("\"descriptions\": {");
            sb.IncreaseTabLevel();

            bool first = true;
            foreach (Panel c in _currentDescription.Keys)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.AppendLine(",");
                }
                Panel c2 = c;
                DescriptionTreeNode d = _currentDescription[c];
                string key = "root";
                key = getContainerName(c2);
                if (string.IsNullOrEmpty(key))
                {
                    key = "root";
                }
                sb.Append("\"" + key + "\"");
                sb.Append(": ");
                ds.SerializeTree(Context, d, sb);
            }
            sb.AppendLine("");
            sb.DecreaseTabLevel();
            sb.Append("}");

            // The comma after the descriptions object is written only when a refs section follows,
            // which keeps the JSON valid when there are no user values.
            if (_userValues.Count > 0)
            {
                sb.Append(",");
            }
            sb.AppendLine("");

            if (_userValues.Count > 0)
            {
                first = true;
                sb.AppendLine("\"refs\": {");
                sb.IncreaseTabLevel();

                foreach (string key in _userValues.Keys)
                {
                    object v = _userValues[key];
                    if (CanSerializeRef(key, v))
                    {
                        if (first)
                        {
                            first = false;
                        }
                        else
                        {
                            sb.AppendLine(",");
                        }
                        SerializeRef(sb, key, v);
                    }
                }
                sb.AppendLine("");
                sb.DecreaseTabLevel();
                sb.AppendLine("}");
            }


            sb.DecreaseTabLevel();
            sb.AppendLine("}");
            return sb.ToString();
        }

        private void SerializeRef(DescriptionSerializerBuilder sb, string key, object v)
        {
            sb.Append("\"" + key + "\": ");
            SerializeRefValue(sb, v);
        }

        /// <summary>
        /// Primitives are written inline with the invariant culture. Strings are quoted without
        /// escaping, dates use the round-trip "o" format, and booleans are lower-cased. Null gives
        /// null. An enumerable becomes a JSON array with one object per item, read through a
        /// DataSourceLocalDataProvider schema; any other object is wrapped in a one-item array and
        /// written as a single object.
        /// </summary>
        private void SerializeRefValue(DescriptionSerializerBuilder sb, object v)
        {
            if (IsPrimitiveValue(v))
            {
                if (v is string)
                {
                    sb.Append(v == null ? "null" : "\"" + v.ToString() + "\"");
                }
                else if (v is int)
                {
                    sb.Append(v == null ? "null" : ((int)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                else if (v is double)
                {
                    sb.Append(v == null ? "null" : ((double)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                else if (v is short)
                {
                    sb.Append(v == null ? "null" : ((short)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                else if (v is long)
                {
                    sb.Append(v == null ? "null" : ((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                else if (v is float)
                {
                    sb.Append(v == null ? "null" : ((float)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                else if (v is decimal)
                {
                    sb.Append(v == null ? "null" : ((decimal)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                else if (v is byte)
                {
                    sb.Append(v == null ? "null" : ((byte)v).ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
                else if (v is DateTime)
                {
                    sb.Append("\"" + ((DateTime)v).ToString("o") + "\"");
                }
                else if (v is DateTimeOffset)
                {
                    sb.Append("\"" + ((DateTimeOffset)v).ToString("o") + "\"");
                }
                else if (v is bool)
                {
                    sb.Append(v == null ? "null" : v.ToString().ToLower());
                }
                else
                {
                    sb.Append("null");
                }
            }
            else if (v == null)
            {
                sb.Append("null");
            }
            else if (IsCollection(v))
            {
                sb.AppendLine("[");
                sb.IncreaseTabLevel();
                // The data provider supplies the item count and a schema of property names and
                // types, so SerializeDSItem can write each item field by field.
                DataSourceLocalDataProvider lds = new DataSourceLocalDataProvider();
                lds.ItemsSource = v as IEnumerable;
                for (int i = 0; i < lds.ActualCount; i++)
                {
                    if (i > 0)
                    {
                        sb.AppendLine(",");
                    }
                    SerializeDSItem(sb, lds, i);
                }
                sb.AppendLine("");
                sb.DecreaseTabLevel();
                sb.Append("]");
            }
            else
            {
                object[] vs = new object[] { v };
                DataSourceLocalDataProvider lds = new DataSourceLocalDataProvider();
                lds.ItemsSource = vs as IEnumerable;
                SerializeDSItem(sb, lds, 0);
            }
        }

        private bool IsPrimitiveValue(object v)
        {
            if (v is string)
            {
                return true;
            }
            else if (v is int || v is double || v is short || v is long || v is float || v is decimal || v is byte)
            {
                return true;
            }
            else if (v is DateTime)
            {
                return true;
            }
            else if (v is bool)
            {
                return true;
            }
            return false;
        }

        private bool IsCollection(object v)
        {
            if (v is System.Array)
            {
                return true;
            }
            else if (v is IEnumerable)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes one item as an object whose keys come from the provider's schema. Names in square
        /// brackets lose the brackets, for example "[Total]" is written as "Total", but the value
        /// is still read with the original name. Object-typed values recurse through
        /// SerializeRefValue, so nested objects and collections nest in the output.
        /// </summary>
        private void SerializeDSItem(DescriptionSerializerBuilder sb, DataSourceLocalDataProvider lds, int index)
        {
            sb.AppendLine("{");
            sb.IncreaseTabLevel();

            IDataSourceSchema schema = lds.ActualSchema;

            for (int i = 0; i < schema.PropertyNames.Length; i++)
            {
                if (i > 0)
                {
                    sb.AppendLine(",");
                }
                string propertyName = schema.PropertyNames[i];
                if (propertyName.StartsWith("["))
                {
                    propertyName = propertyName.Substring(1, propertyName.Length - 2);
                }
                sb.Append("\"" + propertyName + "\"");
                sb.Append(": ");
                object v = lds.GetItemValue(lds.GetItemAtIndex(index), schema.PropertyNames[i]);
                switch (schema.PropertyTypes[i])
                {
                    case DataSourceSchemaPropertyType.StringValue:
                        sb.Append(v == null ? "null" : "\"" + v.ToString() + "\"");
                        break;
                    case DataSourceSchemaPropertyType.BooleanValue:
                        sb.Append(v == null ? "null" : "\"" + v.ToString() + "\"");
                        break;
                    case DataSourceSchemaPropertyType.IntValue:
                    case DataSourceSchemaPropertyType.LongValue:
                    case DataSourceSchemaPropertyType.ShortValue:
                    case DataSourceSchemaPropertyType.DoubleValue:
                    case DataSourceSchemaPropertyType.DecimalValue:
                    case DataSourceSchemaPropertyType.SingleValue:
                    case DataSourceSchemaPropertyType.ByteValue:
                        sb.Append(v == null ? "null" : v.ToString());
                        break;
                    case DataSourceSchemaPropertyType.DateTimeOffsetValue:
                        sb.Append("\"" + ((DateTimeOffset)v).ToString("o") + "\"");
                        break;
                    case DataSourceSchemaPropertyType.DateTimeValue:
                        sb.Append("\"" + ((DateTime)v).ToString("o") + "\"");
                        break;
                    case DataSourceSchemaPropertyType.ObjectValue:
                        SerializeRefValue(sb, v);
                        break;
                }
            }

            sb.DecreaseTabLevel();
            sb.AppendLine("}");
        }

        /// <summary>
        /// Only delegate values are rejected, since a handler has no JSON form; null is accepted
        /// and written as null.
        /// </summary>
        private bool CanSerializeRef(string key, object v)
        {
            if (v == null)
            {
                return true;
            }
            Type type = v.GetType();
            if (typeof(Delegate).IsAssignableFrom(type))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Full load: each description replaces what the container shows.
        /// </summary>
        public void LoadJson(string json, Func<string, Panel> getContainer)
        {
            LoadJsonHelper(json, getContainer, null, false, false, false);
        }

        /// <summary>
        /// Overlay load: treated as a delta and also maps the described nodes onto objects that
        /// already exist, taken from getTarget, without creating them.
        /// </summary>
        public void LoadJsonOverlay(string json, Func<string, Panel> getContainer, Func<string, object> getTarget)
        {
            LoadJsonHelper(json, getContainer, getTarget, true, false, true);
        }

        /// <summary>
        /// Delta load; with skipApply the trees and component registrations are updated but the UI
        /// objects are left untouched.
        /// </summary>
        public void LoadJsonDelta(string json, Func<string, Panel> getContainer, bool skipApply)
        {
            LoadJsonHelper(json, getContainer, null, true, skipApply, false);
        }

        public bool SkipTransformingMemberPaths { get; set; }
        public bool PreserveKeyOrder { get; set; }

        protected virtual bool ShouldForcePascal()
        {
            return false;
        }

        protected virtual void OnSkipAlterDataCasingAltered(bool value)
        {
        }

        /// <summary>
        /// Handles, in order: the skipAlterDataCasing flag, each description (matched to a
        /// container through getContainer, unknown names skipped), then refs, modules, strings,
        /// onInit and onViewInit. These later sections run only if at least one container matched,
        /// and refs are provided to the last matched container. A ProcessRefs override that returns
        /// true takes over refs handling.
        /// </summary>
        private void LoadJsonHelper(string json, Func<string, Panel> getContainer, Func<string, object> getTarget, bool isDelta, bool skipApply, bool skipCreate)
        {
            JsonDictionaryParser p = new JsonDictionaryParser();
            JsonDictionaryItem o = p.Parse(json);
            DescriptionSerializer ds = new DescriptionSerializer();
            ds.ThrowOnMissingDescription = IsProceedOnErrorEnabled;
            ds.ForcePascal = ShouldForcePascal();
            Panel lastContainer = null;
            if (o is JsonDictionaryObject)
            {
                JsonDictionaryObject desc = (JsonDictionaryObject)o;
                // A key that is present but false calls neither branch, so the previous casing
                // setting stays; only a missing key resets it to false.
                if (desc.ContainsKey("skipAlterDataCasing"))
                {
                    if ((bool)((JsonDictionaryValue)desc["skipAlterDataCasing"]).Value)
                    {
                        OnSkipAlterDataCasingAltered(true);
                    }
                }
                else
                {
                    OnSkipAlterDataCasingAltered(false);
                }
                if (desc.ContainsKey("descriptions"))
                {
                    JsonDictionaryItem o2 = desc["descriptions"];
                    if (o2 is JsonDictionaryObject)
                    {
                        JsonDictionaryObject o3 = (JsonDictionaryObject)o2;
                        foreach (string k3 in o3.GetKeys())
                        {
                            JsonDictionaryItem val = o3[k3];
                            Panel c = getContainer(k3);
                            if (c != null)
                            {
                                lastContainer = c;
                                // Member-path transforms are on by default and off when
                                // SkipTransformingMemberPaths is set, but a custom transformer
                                // turns them back on regardless.
                                bool useMemberPathTransform = false;
                                useMemberPathTransform = true;
                                if (SkipTransformingMemberPaths)
                                {
                                    useMemberPathTransform = false;
                                }
                                Func<String, String> customTransformer = ResolveCustomMemberPathTransformer();
                                if (customTransformer != null)
                                {
                                    useMemberPathTransform = true;
                                }
                                DescriptionResult d = null;
                                // A failed deserialization returns from the whole load, so later
                                // containers and all of the refs, modules and init sections are
                                // skipped.
                                if (IsProceedOnErrorEnabled)
                                {
                                    try
                                    {
                                        d = ds.DeserializeItem(Context, val, useMemberPathTransform, customTransformer, false);
                                    }
                                    catch (Exception)
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    d = ds.DeserializeItem(Context, val, useMemberPathTransform, customTransformer, false);
                                }
                                if (d.Result != null)
                                {
                                    // First overlay for a container: the description is
                                    // deserialized again in its other mode and rendered with
                                    // skipApply, so the tree is recorded without creating UI.
                                    // Existing target objects are then mapped onto its nodes. This
                                    // needs _currentDescription for c to be set by the time
                                    // RenderHelper returns, so the adapter must run the UI-thread
                                    // callback synchronously here.
                                    if (skipCreate && !States.ContainsKey(c))
                                    {
                                        DescriptionResult r = null;
                                        if (IsProceedOnErrorEnabled)
                                        {
                                            try
                                            {
                                                r = ds.DeserializeItem(Context, val, useMemberPathTransform, customTransformer, true);
                                            }
                                            catch (Exception)
                                            {
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            r = ds.DeserializeItem(Context, val, useMemberPathTransform, customTransformer, true);
                                        }
                                        RenderHelper(r.Result, c, isDelta, true, false);
                                        object t = getTarget(k3);
                                        ContainerState ci = States[c];
                                        EnsureComponentsOverlay(this._currentDescription[c], t, ci, c);
                                    }
                                    // The actual delta render runs for every matched container,
                                    // and on a first overlay it runs after the components have
                                    // been mapped.
                                    RenderHelper(d.Result, c, isDelta, skipApply, false);
                                }
                            }
                        }
                    }
                }
                if (desc.ContainsKey("refs") && lastContainer != null)
                {
                    JsonDictionaryItem o2 = desc["refs"];
                    bool handled = ProcessRefs(o2);
                    if (!handled && o2 is JsonDictionaryObject)
                    {
                        JsonDictionaryObject o3 = (JsonDictionaryObject)o2;
                        foreach (string k3 in o3.GetKeys())
                        {
                            // Scalars are provided as they are, arrays become object arrays of
                            // dictionaries, and objects become nested dictionaries; each is stored
                            // as a user value on the last matched container.
                            JsonDictionaryItem val = o3[k3];
                            if (val is JsonDictionaryValue)
                            {
                                JsonDictionaryValue val2 = (JsonDictionaryValue)val;
                                ProvideRefValue(lastContainer, k3, val2.Value);
                            }
                            else if (val is JsonDictionaryArray)
                            {
                                JsonDictionaryArray valArr = (JsonDictionaryArray)val;
                                object[] propVal = ConvertJSonArrayToObjectArray(valArr);
                                ProvideRefValue(lastContainer, k3, propVal);
                            }
                            else
                            {
                                object propVal = ConvertJsonObjectToObject((JsonDictionaryObject)val);
                                ProvideRefValue(lastContainer, k3, propVal);
                            }
                        }
                    }
                }
                if (desc.ContainsKey("modules") && lastContainer != null)
                {
                    JsonDictionaryItem refs = desc["modules"];
                    ProcessModules(refs);
                }
                if (desc.ContainsKey("strings") && lastContainer != null)
                {
                    JsonDictionaryItem refs = desc["strings"];
                    ProcessStrings(refs);
                }
                if (desc.ContainsKey("onInit") && lastContainer != null)
                {
                    JsonDictionaryItem r = desc["onInit"];
                    ProcessOnInit(r);
                }
                if (desc.ContainsKey("onViewInit") && lastContainer != null)
                {
                    JsonDictionaryItem r = desc["onViewInit"];
                    ProcessOnViewInit(r);
                }
            }
        }

        /// <summary>
        /// Same conversion as the refs section of LoadJson, for one named value.
        /// </summary>
        public void ProvideRefValueFromJson(Panel container, string refName, string json)
        {
            string refName2 = refName;
            JsonDictionaryParser p = new JsonDictionaryParser();
            JsonDictionaryItem o = p.Parse(json);
            if (o is JsonDictionaryValue)
            {
                JsonDictionaryValue val = (JsonDictionaryValue)o;
                ProvideRefValue(container, refName2, val.Value);
            }
            else if (o is JsonDictionaryArray)
            {
                JsonDictionaryArray valArr = (JsonDictionaryArray)o;
                object[] propVal = ConvertJSonArrayToObjectArray(valArr);
                ProvideRefValue(container, refName2, propVal);
            }
            else
            {
                object propVal = ConvertJsonObjectToObject((JsonDictionaryObject)o);
                ProvideRefValue(container, refName2, propVal);
            }
        }

        /// <summary>
        /// Returning a transformer forces member-path transforms on in LoadJsonHelper even when
        /// SkipTransformingMemberPaths is set.
        /// </summary>
        protected virtual Func<string, string> ResolveCustomMemberPathTransformer()
        {
            return null;
        }

        /// <summary>
        /// Returning true tells LoadJsonHelper the refs section was fully handled, so the default
        /// per-key conversion is skipped.
        /// </summary>
        internal virtual bool ProcessRefs(JsonDictionaryItem refs)
        {
            return false;
        }

        internal virtual bool ProcessModules(JsonDictionaryItem refs)
        {
            return false;
        }

        internal virtual bool ProcessStrings(JsonDictionaryItem refs)
        {
            return false;
        }

        internal virtual bool ProcessOnInit(JsonDictionaryItem refs)
        {
            return false;
        }

        internal virtual bool ProcessOnViewInit(JsonDictionaryItem refs)
        {
            return false;
        }

        /// <summary>
        /// Uses the metadata's platform name when there is metadata, and otherwise camel-cases the
        /// name when the platform asks for it. A trailing "Ref" is then removed in both cases, so a
        /// reference property maps to the member that holds the value.
        /// </summary>
        private string GetPlatformPropertyName(string propertyName, TypeDescriptionPlatform platform, TypeDescriptionMetadata propertyMetadata)
        {
            string memberPath = propertyName;
            if (propertyMetadata != null)
            {
                memberPath = propertyMetadata.GetPlatformName(platform);
            }
            else
            {
                if (TypeDescriptionMetadata.ShouldCamelize(platform))
                {
                    memberPath = TypeDescriptionMetadata.Camelize(memberPath);
                }
            }
            if (memberPath.EndsWith("Ref"))
            {
                memberPath = memberPath.Substring(0, memberPath.Length - "Ref".Length);
            }
            return memberPath;
        }

        /// <summary>
        /// Registers the root target against the current tree's root id unless the object is
        /// already known, then walks each described property to register the existing child
        /// objects.
        /// </summary>
        private void EnsureComponentsOverlay(DescriptionTreeNode desc, object rootTarget, ContainerState state, Panel container)
        {
            if (!state.HasComponentObject(rootTarget))
            {
                state.AddComponent(container, this._currentDescription[container].Id, rootTarget, this._currentDescription[container], new Action<object, string, object, bool>(this.ProvideRefValueCore), -1);
            }
            foreach (DescriptionPropertyValue p in desc.Items())
            {
                EnsureComponentsOverlayHelper(GetPlatformPropertyName(p.PropertyName, Platform, p.Metadata), p.Value, rootTarget, state, container, desc.Id);
            }
        }

        /// <summary>
        /// For a node, the live object is read from the root target by dotted path and registered
        /// under the node id, with this node as parent of its children. For an array, described
        /// items are matched by position to the items the adapter enumerates at that path. Nested
        /// paths under array items use the raw property name, not the platform name.
        /// </summary>
        private void EnsureComponentsOverlayHelper(string path, object value, Object rootTarget, ContainerState state, Panel container, long parentId)
        {
            if (value is DescriptionTreeNode)
            {
                DescriptionTreeNode desc = (DescriptionTreeNode)value;
                object nextTarget = Adapter.GetPropertyValue(rootTarget, path);

                if (!state.HasComponentObject(nextTarget) && !state.HasComponent(desc.Id))
                {
                    state.AddComponent(container, desc.Id, nextTarget, desc, new Action<object, string, object, bool>(ProvideRefValueCore), parentId);
                }
                foreach (DescriptionPropertyValue p in desc.Items())
                {
                    EnsureComponentsOverlayHelper(path + "." + GetPlatformPropertyName(p.PropertyName, Platform, p.Metadata), p.Value, rootTarget, state, container, desc.Id);
                }
            }
            if (value is System.Array)
            {
                // Holds array positions that have a node; positions with plain values are counted
                // but not mapped, so numbering stays aligned with the live collection.
                Dictionary<int, DescriptionTreeNode> nodeMap = new Dictionary<int, DescriptionTreeNode>();
                int a = 0;
                int collLen = ((object[])value).Length;
                foreach (object vi in ((object[])value))
                {
                    if (vi is DescriptionTreeNode)
                    {
                        DescriptionTreeNode p = (DescriptionTreeNode)vi;
                        nodeMap[a] = p;
                    }
                    a++;
                }
                object virtualTarget = Adapter.GetPropertyValue(rootTarget, path);
                a = 0;
                Adapter.ForPropertyValueItem(rootTarget, path, (item) =>
                {
                    if (nodeMap.ContainsKey(a))
                    {
                        DescriptionTreeNode p = nodeMap[a];
                        if (!state.HasComponentObject(item) && !state.HasComponent(p.Id))
                        {
                            state.AddComponent(container, p.Id, item, p, new Action<object, string, object, bool>(ProvideRefValueCore), parentId);
                        }
                        foreach (DescriptionPropertyValue pv in p.Items())
                        {
                            EnsureComponentsOverlayHelper(path + "." + pv.PropertyName, pv.Value, rootTarget, state, container, p.Id);
                        }
                    }
                    a++;
                });

                // If the description lists items but enumerating the path produced none, the same
                // matching is retried on the "actual" variant of the property, for example
                // "chart.series" becomes "chart.actualSeries".
                if (collLen > 0 && a == 0)
                {
                    // assume getter is referencing actual* prop
                    string actualPath = TransformToActualGetterPath(path);
                    Adapter.ForPropertyValueItem(rootTarget, actualPath, (item) =>
                    {
                        if (nodeMap.ContainsKey(a))
                        {
                            DescriptionTreeNode p = nodeMap[a];
                            if (!state.HasComponentObject(item) && !state.HasComponent(p.Id))
                            {
                                state.AddComponent(container, p.Id, item, p, new Action<object, string, object, bool>(ProvideRefValueCore), parentId);
                            }
                            foreach (DescriptionPropertyValue pv in p.Items())
                            {
                                EnsureComponentsOverlayHelper(actualPath + "." + pv.PropertyName, pv.Value, rootTarget, state, container, p.Id);
                            }
                        }
                        a++;
                    });
                }
            }
        }

        /// <summary>
        /// Only the last path segment is changed: "a.b.items" becomes "a.b.actualItems", and a path
        /// without a dot, such as "items", becomes "actualItems".
        /// </summary>
        private string TransformToActualGetterPath(string path)
        {
            int indexOfLastDot = path.LastIndexOf('.');

            string extractedPath = null;
            string extractedName = path;
            if (indexOfLastDot > 0)
            {
                extractedPath = path.Substring(0, indexOfLastDot);
                extractedName = path.Substring(indexOfLastDot + 1);
            }
            extractedName = "actual" + Pascal(extractedName);
            if (extractedPath != null)
            {
                return extractedPath + "." + extractedName;
            }
            return extractedName;
        }

        /// <summary>
        /// Upper-cases only the first character, for example "width" becomes "Width".
        /// </summary>
        private string Pascal(string name)
        {
            return name.Substring(0, 1).ToUpper() + name.Substring(1);
        }

        /// <summary>
        /// Every array element is cast to a JSON object, so a scalar element throws
        /// InvalidCastException.
        /// </summary>
        private object[] ConvertJSonArrayToObjectArray(JsonDictionaryArray valArr)
        {
            object[] propVal = new object[valArr.Items.Length];
            for (int k = 0; k < valArr.Items.Length; k++)
            {
                object data = ConvertJsonObjectToObject((JsonDictionaryObject)valArr.Items[k]);
                propVal[k] = data;
            }
            return propVal;
        }

        /// <summary>
        /// Builds a nested string-keyed dictionary: child objects recurse, child arrays become
        /// object arrays, and scalars keep their parsed values. A null item gives null.
        /// </summary>
        private object ConvertJsonObjectToObject(JsonDictionaryObject item)
        {
            if (item == null)
            {
                return null;
            }
            Dictionary<string, object> d = new Dictionary<string, object>();
            foreach (string i in item.GetKeys())
            {
                if (item[i] is JsonDictionaryObject)
                {
                    d[i] = ConvertJsonObjectToObject((JsonDictionaryObject)item[i]);
                }
                else if (item[i] is JsonDictionaryArray)
                {
                    d[i] = ConvertJSonArrayToObjectArray((JsonDictionaryArray)item[i]);
                }
                else
                {
                    d[i] = ((JsonDictionaryValue)item[i]).Value;
                }
            }
            return d;
        }

        #region Caching

        internal Dictionary<Panel, ContainerState> States
        {
            get
            {
                return _states;
            }
        }

        #endregion

        #region Render

        /// <summary>
        /// Renders no description, which removes the current content; with cleanupUnusedRefs it
        /// also drops refs that have no users and forgets the container's state.
        /// </summary>
        public void Cleanup(Panel container, bool cleanupUnusedRefs)
        {
            RenderHelper(null, container, false, false, cleanupUnusedRefs);
        }

        public void Render(Description description, Panel container)
        {
            RenderHelper(description, container, false, false, false);
        }

        /// <summary>
        /// The state is created synchronously so callers such as overlay loading can read it right
        /// away. Pending values are overwritten, so several calls before the UI thread runs
        /// collapse into the latest one: the first RenderCore consumes it and the others find
        /// nothing pending.
        /// </summary>
        private void RenderHelper(Description description, Panel container, bool isDelta, bool skipApply, bool cleanupUnusedRefs)
        {
            if (!_states.ContainsKey(container))
            {
                _states[container] = new ContainerState();
                _states[container].Container = container;
            }
            _pendingDescription[container] = description;
            _pendingDescriptionIsDelta[container] = isDelta;
            _pendingDescriptionSkipApply[container] = skipApply;
            _pendingCleanupUnusedRefs[container] = cleanupUnusedRefs;
            OnUIThread(container, () =>
            {
                RenderCore(container);
            });
        }

        private void OnUIThread(Panel c, Action p)
        {
            Adapter.OnUIThread(c, p);
        }

        /// <summary>
        /// Consumes the pending description, builds its tree and diffs it against the container's
        /// current tree. A delta is then folded into a full tree, and with skipApply the component
        /// registrations are reconciled without touching the UI; otherwise the diff is queued for
        /// execution.
        /// </summary>
        private void RenderCore(Panel container)
        {
            
            if (_pendingDescription.ContainsKey(container))
            {
                bool isDelta = _pendingDescriptionIsDelta.ContainsKey(container) ? _pendingDescriptionIsDelta[container] : false;
                bool skipApply = _pendingDescriptionSkipApply.ContainsKey(container) ? _pendingDescriptionSkipApply[container] : false;

                Description desc = _pendingDescription[container];
                _pendingDescription.Remove(container);

                DescriptionTreeNode newDescTree = DescriptionTreeBuilder.CreateTreeWithOptions(Context, desc, PreserveKeyOrder);
                DescriptionTreeNode old = null;
                if (_currentDescription.ContainsKey(container))
                {
                    old = _currentDescription[container];
                }
                List<DescriptionTreeAction> changes = DescriptionTreeReconciler.DiffTrees(old, newDescTree, isDelta);

                // Folds a delta into a full diff. The old tree is cloned, the delta is applied to
                // the original, and the two are swapped so old holds the state before the delta
                // and newDescTree the state after it. They are then diffed again without delta
                // mode. A current tree must already exist for the container; the non-short-circuit
                // & evaluates both operands.
                if (!skipApply & isDelta)
                {
                    newDescTree = old.Clone();
                    DescriptionTreeReconciler.ApplyDiff(old, changes);
                    var swap = old;
                    old = newDescTree;
                    newDescTree = swap;
                    changes = DescriptionTreeReconciler.DiffTrees(old, newDescTree, false);
                }

                // No UI changes are made here. The old tree is patched in place and the
                // registrations are brought in line with it: components of removed nodes are
                // destroyed, and objects that now exist for new property values are registered
                // under their nodes.
                if (skipApply)
                {
                    DiffApplyInfo info = DescriptionTreeReconciler.ApplyDiff(old, changes);
                    if (!_states.ContainsKey(container))
                    {
                        _states.Add(container, new ContainerState() { Container = container });
                    }
                    ContainerState state = _states[container];
                    if (info.RemovedIds.Count > 0)
                    {
                        foreach (long id in info.RemovedIds)
                        {
                            if (state.HasComponent(id))
                            {
                                object comp = state.GetComponent(id);
                                this.DestroyObject(container, comp, state);
                            }
                        }
                    }
                    // The live object is read from the target at the new property; it is
                    // registered only if the new value is a node and that object is not already
                    // tracked.
                    if (info.NewPropertyValues.Count > 0)
                    {
                        foreach (DescriptionTreeAction creation in info.NewPropertyValues)
                        {
                            object target = GetTarget(container, state, creation);
                            object propValue = Adapter.GetPropertyValue(target, creation.PropertyName);
                            if (propValue != null)
                            {
                                if (!state.HasComponentObject(propValue))
                                {
                                    object nv = creation.NewValue;
                                    if (nv is DescriptionTreeNode)
                                    {
                                        long id = ((DescriptionTreeNode)nv).Id;
                                        state.AddComponent(container, id, propValue, (DescriptionTreeNode)nv, new Action<object, string, object, bool>(ProvideRefValueCore), creation.TargetNode.Id);
                                    }
                                }
                            }
                        }
                    }
                    // A new root node replaces the container's current tree; the old tree object
                    // was patched in place, so without this it stays as current.
                    if (info.NewRootContent.Count > 0)
                    {
                        foreach (DescriptionTreeAction creation in info.NewRootContent)
                        {
                            object propValue = creation.NewValue;
                            if (propValue != null)
                            {
                                if (!state.HasComponentObject(propValue))
                                {
                                    object nv = creation.NewValue;
                                    if (nv is DescriptionTreeNode)
                                    {
                                        _currentDescription[container] = (DescriptionTreeNode)nv;
                                    }
                                }
                            }
                        }
                    }
                    if (info.NewCollectionContent.Count > 0)
                    {
                        foreach (DescriptionTreeAction creation in info.NewCollectionContent)
                        {
                            // New collection content is matched to live items by their "Name"
                            // property; described items without a Name cannot be matched and are
                            // left unregistered.
                            object[] itemDescs = (object[])creation.TargetNode.Get(creation.PropertyName).Value;

                            if (itemDescs != null)
                            {
                                Dictionary<string, DescriptionTreeNode> map = new Dictionary<string, DescriptionTreeNode>();
                                for (int i = 0; i < itemDescs.Length; i++)
                                {
                                    object nv = itemDescs[i];
                                    if (nv is DescriptionTreeNode)
                                    {
                                        DescriptionTreeNode dtn = (DescriptionTreeNode)nv;
                                        if (dtn.Has("Name"))
                                        {
                                            map[(string)dtn.Get("Name").Value] = dtn;
                                        }
                                    }
                                }
                                if (map.Count > 0)
                                {
                                    object target = GetTarget(container, state, creation);
                                    object propValue = Adapter.GetPropertyValue(target, creation.PropertyName);
                                    if (propValue != null)
                                    {
                                        int itemIndex = 0;
                                        Adapter.ForPropertyValueItem(target, creation.PropertyName, (item) =>
                                        {
                                            if (map.ContainsKey(Adapter.GetPropertyValue(item, "Name").ToString()))
                                            {
                                                if (!state.HasComponentObject(item))
                                                {
                                                    DescriptionTreeNode dtn = map[Adapter.GetPropertyValue(item, "Name").ToString()];
                                                    if (dtn != null)
                                                    {
                                                        long id = ((DescriptionTreeNode)dtn).Id;
                                                        state.AddComponent(container, id, item, (DescriptionTreeNode)dtn, new Action<object, string, object, bool>(ProvideRefValueCore), creation.TargetNode.Id);
                                                    }
                                                }
                                            }
                                            itemIndex++;
                                        });

                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without skipApply the freshly built (or delta-merged) tree becomes current
                    // before its actions run.
                    _currentDescription[container] = newDescTree;
                }
                if (!skipApply)
                {
                    RenderDiff(container, changes);
                }
                // Cleanup happens after the actions are queued; removing the state makes the next
                // render for this container start with a fresh ContainerState.
                if (_pendingCleanupUnusedRefs[container])
                {
                    RemoveUnusedRefs(container);
                    if (_states.ContainsKey(container))
                    {
                        _states.Remove(container);
                    }
                }
            }
        }

        #endregion

        #region API

        /// <summary>
        /// The property name is Pascal-cased for the metadata lookup, for example "brush" becomes
        /// "Brush", and metadata must exist for that type and property.
        /// </summary>
        public object GetTargetValue(string descriptionType, string propertyName, object target)
        {
            TypeDescriptionMetadata propertyMetadata = Context.GetMetadata(descriptionType, Pascal(propertyName));
            string memberPath = propertyMetadata.GetPlatformName(Platform);
            return Adapter.GetPropertyValue(target, memberPath);
        }

        /// <summary>
        /// Sets the value through the adapter with no source ref and without calling
        /// property-updating listeners.
        /// </summary>
        public void SetTargetValue(string descriptionType, string propertyName, object target, object newValue, object oldValue)
        {
            TypeDescriptionMetadata propertyMetadata = Context.GetMetadata(descriptionType, Pascal(propertyName));
            string memberPath = propertyMetadata.GetPlatformName(Platform);
            Adapter.SetPropertyValue(target, memberPath, propertyMetadata, newValue, oldValue, null);
        }

        /// <summary>
        /// Expects {"targetRef"?, "methodName", "args": [...], "return": {...}}. Without targetRef
        /// the target is the root component of the current tree; with it, only system values are
        /// searched, and a missing name gives a null target. Each argument is turned into an action
        /// and coerced like a property value. Non-object JSON does nothing and onResult is never
        /// called. The result is serialized with the return metadata, so a "return" entry is
        /// required.
        /// </summary>
        public void ExecuteMethod(Panel container, string jsonArguments, Action<string> onResult)
        {
            TypeDescriptionMetadata returnMetadata;
            JsonDictionaryParser p = new JsonDictionaryParser();
            JsonDictionaryItem jsonArgs = p.Parse(jsonArguments);
            if (!_states.ContainsKey(container))
            {
                _states[container] = new ContainerState();
                _states[container].Container = container;
            }
            ContainerState state = _states[container];
            DescriptionSerializer ds = new DescriptionSerializer();
            ds.ThrowOnMissingDescription = IsProceedOnErrorEnabled;
            ds.ForcePascal = ShouldForcePascal();
            DescriptionTreeNode target = _currentDescription[container];
            object targetObj = null;
            List<object> args = new List<object>();
            List<TypeDescriptionMetadata> argsMetadata = new List<TypeDescriptionMetadata>();
            if (jsonArgs is JsonDictionaryObject)
            {
                string targetRef = null;
                JsonDictionaryObject args2 = (JsonDictionaryObject)jsonArgs;
                if (args2.ContainsKey("targetRef"))
                {
                    targetRef = ExtractArgString(args2, "targetRef");
                }
                string methodName = null;
                if (args2.ContainsKey("methodName"))
                {
                    methodName = ExtractArgString(args2, "methodName");
                }
                if (targetRef != null)
                {
                    if (this._systemValues.ContainsKey(targetRef))
                    {
                        targetObj = this._systemValues[targetRef];
                    }
                }
                else
                {
                    targetObj = state.GetComponent(target.Id);
                }
                if (args2.ContainsKey("args"))
                {
                    JsonDictionaryArray args4 = (JsonDictionaryArray)args2["args"];
                    for (int i = 0; i < args4.Items.Length; i++)
                    {
                        JsonDictionaryItem val = args4.Items[i];
                        DescriptionTreeAction action = JsonArgumentToAction(target, val, ds);
                        object value = null;
                        // EmbeddedRef arguments resolve to existing objects through the lookup
                        // handlers or stored values instead of creating new ones.
                        if (action.NewValue is DescriptionTreeNode && ((DescriptionTreeNode)action.NewValue).Type == "EmbeddedRef")
                        {
                            value = ResolveEmbeddedRef(container, (DescriptionTreeNode)action.NewValue);
                        }
                        else
                        {
                            value = GetCoercedValue(action, container, state);
                        }
                        // A string-backed exported type is converted to its enum value after
                        // coercion.
                        if (action.PropertyMetadata.KnownType == TypeDescriptionWellKnownType.ExportedType
                            && action.PropertyMetadata.SpecificType == "string")
                        {
                            value = CoerceToEnum(action.PropertyMetadata.SpecificExternalType, (string)value, action.PropertyMetadata);
                        }
                        args.Add(value);
                        argsMetadata.Add(action.PropertyMetadata);
                    }
                }
                returnMetadata = null;
                if (args2.ContainsKey("return"))
                {
                    JsonDictionaryItem item = args2["return"];
                    DescriptionTreeAction action = JsonArgumentToAction(target, item, ds);
                    returnMetadata = action.PropertyMetadata;
                }
                Adapter.ExecuteMethod(targetObj, methodName, args.ToArray(), argsMetadata.ToArray(), (res) =>
                {
                    string resultString = SerializeReturnValue(res, returnMetadata);
                    onResult(resultString);
                });
            }
        }
        /// <summary>
        /// The ref type defaults to "uuid". Lookup handlers are asked in order and the first
        /// non-null answer wins. Only the "name" type falls back to stored values, system before
        /// user. A node without a Value, or one that is not an EmbeddedRef, gives null.
        /// </summary>
        private object ResolveEmbeddedRef(Panel container, DescriptionTreeNode node)
        {
            if (node.Type == "EmbeddedRef")
            {
                string refType = "uuid";
                string value = null;
                for (int i = 0; i < node.Items().Count; i++)
                {
                    if (node.Items()[i].PropertyName == "RefType")
                    {
                        refType = (string)node.Items()[i].Value;
                    }
                    if (node.Items()[i].PropertyName == "Value")
                    {
                        value = (string)node.Items()[i].Value;
                    }
                }
                if (value != null)
                {
                    for (int i = 0; i < _lookupHandlers.Count; i++)
                    {
                        object val = _lookupHandlers[i](container, refType, value);
                        if (val != null)
                        {
                            return val;
                        }
                    }
                    if (refType == "name")
                    {
                        string name = value;
                        if (_systemValues.ContainsKey(name))
                        {
                            return _systemValues[name];
                        }
                        if (_userValues.ContainsKey(name))
                        {
                            return _userValues[name];
                        }
                    }
                    return null;
                }
            }
            return null;
        }

        internal static double ConvertToDouble(object x)
        {
            if (x is DateTime)
            {
                return ((DateTime)x).Ticks;
            }
            else
            {
                return Convert.ToDouble(x);
            }
        }

        /// <summary>
        /// The return metadata is echoed as strings so the caller can decode the result. The result
        /// is encoded by known type, and Size uses whatever JSON item the adapter returns. Known
        /// types not listed in the switch produce no "result" key, and a Boolean result must not be
        /// null because it is unboxed.
        /// </summary>
        private string SerializeReturnValue(object value, TypeDescriptionMetadata returnMetadata)
        {
            JsonDictionaryObject jdo = new JsonDictionaryObject();
            jdo["knownType"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = returnMetadata.KnownType.ToString() };
            if (returnMetadata.SpecificType != null)
            {
                jdo["specificType"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = returnMetadata.SpecificType };
            }
            if (returnMetadata.SpecificExternalType != null)
            {
                jdo["specificExternalType"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = returnMetadata.SpecificExternalType };
            }
            if (returnMetadata.CollectionElementType != null)
            {
                jdo["collectionElementType"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = returnMetadata.CollectionElementType };
            }
            switch (returnMetadata.KnownType)
            {
                case TypeDescriptionWellKnownType.Number:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = ConvertToDouble(value) };
                    break;
                case TypeDescriptionWellKnownType.String:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = value != null ? value.ToString() : null };
                    break;
                case TypeDescriptionWellKnownType.Date:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = value != null ? value.ToString() : null };
                    break;
                case TypeDescriptionWellKnownType.Brush:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeBrush(value) };
                    break;
                case TypeDescriptionWellKnownType.Color:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeColor(value) };
                    break;
                case TypeDescriptionWellKnownType.BrushCollection:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeBrushCollection(value) };
                    break;
                case TypeDescriptionWellKnownType.Boolean:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.BooleanValue, Value = (bool)value };
                    break;
                case TypeDescriptionWellKnownType.Point:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializePoint(value) };
                    break;
                case TypeDescriptionWellKnownType.Size:
                    jdo["result"] = (JsonDictionaryItem)SerializeSize(value);
                    break;
                case TypeDescriptionWellKnownType.Rect:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeRect(value) };
                    break;
                case TypeDescriptionWellKnownType.ColorCollection:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeColorCollection(value) };
                    break;
                case TypeDescriptionWellKnownType.TimeSpan:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeTimespan(value) };
                    break;
                case TypeDescriptionWellKnownType.DoubleCollection:
                    jdo["result"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = SerializeDoubleCollection(value) };
                    break;
            }
            string json = jdo.ToJson();
            return json;
        }

        private object SerializeDoubleCollection(object value)
        {
            // The value serializers below each delegate to the adapter, which knows the platform's
            // value types.
            return Adapter.SerializeDoubleCollection(value);
        }

        private object SerializeTimespan(object value)
        {
            return Adapter.SerializeTimespan(value);
        }

        private object SerializeColorCollection(object value)
        {
            return Adapter.SerializeColorCollection(value);
        }

        private object SerializeRect(object value)
        {
            return Adapter.SerializeRect(value);
        }

        private object SerializeSize(object value)
        {
            return Adapter.SerializeSize(value);
        }

        private object SerializePoint(object value)
        {
            return Adapter.SerializePoint(value);
        }

        private object SerializeBrushCollection(object value)
        {
            return Adapter.SerializeBrushCollection(value);
        }

        private object SerializeColor(object value)
        {
            return Adapter.SerializeColor(value);
        }

        private object SerializeBrush(object value)
        {
            return Adapter.SerializeBrush(value);
        }

        /// <summary>
        /// Builds an UpdateProperty action on the target node under the name "*argument", so
        /// arguments reuse the property coercion path. An unrecognized knownType leaves the parsed
        /// enum at its default value.
        /// </summary>
        private DescriptionTreeAction JsonArgumentToAction(DescriptionTreeNode targetNode, JsonDictionaryItem arg, DescriptionSerializer ser)
        {
            DescriptionTreeAction action = new DescriptionTreeAction();
            action.ActionType = DescriptionTreeActionType.UpdateProperty;
            action.TargetNode = targetNode;
            action.PropertyName = "*argument";
            TypeDescriptionMetadata m = new TypeDescriptionMetadata();
            m.PropertyName = "*argument";
            TypeDescriptionWellKnownType t;
            Enum.TryParse(ExtractArgString(arg, "knownType"), true, out t);
            m.KnownType = t;
            m.SpecificExternalType = ExtractArgString(arg, "specificExternalType");
            m.SpecificType = ExtractArgString(arg, "specificType");
            m.CollectionElementType = ExtractArgString(arg, "collectionElementType");
            action.PropertyMetadata = m;
            object value = null;
            value = ExtractArgValue(m, arg, ser);
            action.NewValue = value;
            return action;
        }

        /// <summary>
        /// Returns null for a non-object item, a missing key or a null value; a key holding an
        /// object or array throws InvalidCastException.
        /// </summary>
        private string ExtractArgString(JsonDictionaryItem arg, string v)
        {
            if (arg is JsonDictionaryObject)
            {
                JsonDictionaryObject jarg = (JsonDictionaryObject)arg;
                if (jarg.ContainsKey(v))
                {
                    if (((JsonDictionaryValue)jarg[v]).Value == null)
                    {
                        return null;
                    }
                    else
                    {
                        return ((JsonDictionaryValue)jarg[v]).Value.ToString();
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Missing "value" yields null, which the coercion step then treats as an absent value.
        /// </summary>
        private object ExtractArgValue(TypeDescriptionMetadata metadata, JsonDictionaryItem arg, DescriptionSerializer ser)
        {
            if (arg is JsonDictionaryObject)
            {
                JsonDictionaryObject jarg = (JsonDictionaryObject)arg;
                if (jarg.ContainsKey("value"))
                {
                    JsonDictionaryItem val = jarg["value"] != null ? jarg["value"] : null;
                    return ConvertArgValue(metadata.KnownType, metadata.SpecificType, metadata.SpecificExternalType, metadata.CollectionElementType, val, ser);
                }
            }
            return null;
        }

        /// <summary>
        /// Objects that have "type" or "refType" are deserialized as descriptions and built into
        /// trees. Other objects become a Point, Rect or Size for those known types; for any other
        /// type they are returned as JSON objects. Arrays become typed arrays with each element
        /// converted recursively. Scalars are unwrapped. Example: known type Array with external
        /// type "double" and [1, 2] gives a double[] holding 1.0 and 2.0.
        /// </summary>
        private object ConvertArgValue(TypeDescriptionWellKnownType knownType, string specificType, string specificExternalType, string collectionElementType, object value, DescriptionSerializer ser)
        {
            if (value is JsonDictionaryObject)
            {
                JsonDictionaryObject dict = (JsonDictionaryObject)value;
                if (dict.ContainsKey("type") || dict.ContainsKey("refType"))
                {
                    DescriptionResult res = ser.Deserialize(Context, dict.ToJson());
                    if (res != null)
                    {
                        Description desc = res.Result;
                        if (desc == null)
                        {
                            return null;
                        }
                        return DescriptionTreeBuilder.CreateTreeWithOptions(Context, desc, PreserveKeyOrder);
                    }
                    return null;
                }
                else
                {
                    if (knownType == TypeDescriptionWellKnownType.Point)
                    {
                        object obj = DescriptionSerializer.ConvertObjToPoint(Context, dict);
                        return obj;
                    }
                    if (knownType == TypeDescriptionWellKnownType.Rect)
                    {
                        object obj = DescriptionSerializer.ConvertObjToRect(Context, dict);
                        return obj;
                    }
                    if (knownType == TypeDescriptionWellKnownType.Size)
                    {
                        object obj = DescriptionSerializer.ConvertObjToSize(Context, dict);
                        return obj;
                    }
                }
            }
            else if (value is JsonDictionaryArray)
            {
                JsonDictionaryArray arr = (JsonDictionaryArray)value;
                string eleType = "string";
                bool isCollection = false;
                string eleSpecificType = "string";
                // The element type name comes from specificExternalType for arrays and from
                // collectionElementType for collections, and otherwise defaults to "string".
                if (knownType == TypeDescriptionWellKnownType.Array)
                {
                    eleType = specificExternalType;
                }
                if (knownType == TypeDescriptionWellKnownType.Collection)
                {
                    isCollection = true;
                    eleType = collectionElementType;
                }
                Array resultArr = null;
                if (IsPrimitiveType(eleType))
                {
                    resultArr = Array.CreateInstance(Context.GetPrimitiveType(eleType), arr.Items.Length);
                }
                else
                {
                    Type st = Context.GetDescriptionObjectType(eleType);
                    if (st == null)
                    {
                        st = Context.GetObjectType(eleType);
                        resultArr = new object[arr.Items.Length];
                    }
                    else
                    {
                        resultArr = (object[])Array.CreateInstance(st, arr.Items.Length);
                    }
                }
                TypeDescriptionWellKnownType eleWkt;
                string eleSpecificExternalType;
                string eleCollectionElementType;
                ExpandEleType(isCollection, eleType, specificType, specificExternalType, out eleWkt, out eleSpecificType, out eleSpecificExternalType, out eleCollectionElementType);
                if (arr.Items != null)
                {
                    for (int i = 0; i < arr.Items.Length; i++)
                    {
                        JsonDictionaryItem itm = arr.Items[i];
                        object result = ConvertArgValue(eleWkt, eleSpecificType, eleSpecificExternalType, eleCollectionElementType, itm, ser);
                        // Primitive elements are changed to the array's element type with the
                        // invariant culture, so a parsed number fits an int[] or double[]; other
                        // results are stored as returned.
                        resultArr.SetValue(IsPrimitiveType(eleType) && result is IConvertible ? Convert.ChangeType(result, resultArr.GetType().GetElementType(), System.Globalization.CultureInfo.InvariantCulture) : result, i);
                    }
                }
                return resultArr;
            }
            else if (value is JsonDictionaryValue)
            {
                return ((JsonDictionaryValue)value).Value;
            }
            return value;
        }

        /// <summary>
        /// Works out the metadata used to convert each array element. Collection elements are
        /// always exported types of the element type. Otherwise, "string" with a different
        /// specificType means a string-backed enum, plain "string" means String, the listed scalar
        /// names become double Numbers, and anything else stays an exported type with the same
        /// names.
        /// </summary>
        private void ExpandEleType(bool isCollection, string eleType, string specificType, string specificExternalType, out TypeDescriptionWellKnownType eleWkt, out string eleSpecificType, out string eleSpecificExternalType, out string eleCollectionElementType)
        {
            if (isCollection)
            {
                eleWkt = TypeDescriptionWellKnownType.ExportedType;
                eleSpecificType = eleType;
                eleSpecificExternalType = null;
                eleCollectionElementType = null;
                return;
            }

            eleCollectionElementType = null;
            switch (specificExternalType)
            {
                case "string":
                    if (specificType != null && specificType != "string")
                    {
                        eleWkt = TypeDescriptionWellKnownType.ExportedType;
                        eleSpecificType = "string";
                        eleSpecificExternalType = specificExternalType;
                        return;
                    }
                    else
                    {
                        eleWkt = TypeDescriptionWellKnownType.String;
                        eleSpecificType = null;
                        eleSpecificExternalType = null;
                        return;
                    }
                case "double":
                    eleWkt = TypeDescriptionWellKnownType.Number;
                    eleSpecificType = "double";
                    eleSpecificExternalType = "double";
                    return;
                case "int":
                    eleWkt = TypeDescriptionWellKnownType.Number;
                    eleSpecificType = "double";
                    eleSpecificExternalType = "double";
                    return;
                case "long":
                    eleWkt = TypeDescriptionWellKnownType.Number;
                    eleSpecificType = "double";
                    eleSpecificExternalType = "double";
                    return;
                case "bool":
                    eleWkt = TypeDescriptionWellKnownType.Number;
                    eleSpecificType = "double";
                    eleSpecificExternalType = "double";
                    return;
                default:
                    eleWkt = TypeDescriptionWellKnownType.ExportedType;
                    eleSpecificType = specificType;
                    eleSpecificExternalType = specificExternalType;
                    break;
            }
        }

        #endregion

        #region Cache API
        /// <summary>
        /// Answers null when no ref with that name exists, even if a value was provided under it,
        /// because only _refs is checked before the value is read.
        /// </summary>
        public void ResolveRefValue(Panel container, string refName, Action<Object> onResolve)
        {
            OnUIThread(container, () =>
            {
                if (!_states.ContainsKey(container))
                {
                    _states.Add(container, new ContainerState { Container = container });
                }
                ContainerState state = _states[container];
                if (!HasRef(refName))
                {
                    onResolve(null);
                    return;
                }
                DescriptionRef r = GetRef(refName);
                object refValue = GetRefValue(r);
                onResolve(refValue);
            });
        }

        /// <summary>
        /// Looks the value up in the reverse map; a value stored under several names reports the
        /// last one.
        /// </summary>
        public void ResolveRefName(Panel container, object refValue, Action<string> onResolve)
        {
            OnUIThread(container, () =>
            {
                if (!_states.ContainsKey(container))
                {
                    _states.Add(container, new ContainerState { Container = container });
                }
                ContainerState state = _states[container];
                if (refValue != null && _refNameLookup.ContainsKey(refValue))
                {
                    onResolve(_refNameLookup[refValue]);
                    return;
                }
                onResolve(null);
            });
        }

        /// <summary>
        /// Values supplied here are user values, so they take priority over a component of the same
        /// name in GetRefValue.
        /// </summary>
        public void ProvideRefValue(Panel container, string refName, object value)
        {
            OnUIThread(container, () =>
            {
                if (!_states.ContainsKey(container))
                {
                    _states.Add(container, new ContainerState { Container = container });
                }
                ContainerState state = _states[container];
                ProvideRefValueCore(container, refName, value, true);
            });
        }

        public void RemoveRefValue(Panel container, string refName)
        {
            OnUIThread(container, () =>
            {
                if (!_states.ContainsKey(container))
                {
                    _states.Add(container, new ContainerState { Container = container });
                }
                ContainerState state = _states[container];
                RemoveRefValueCore(container, refName, true);
            });
        }

        /// <summary>
        /// Removes every ref with no users. Namespacing is switched off during each removal because
        /// the names in _refs are already the stored names and must not get a second prefix. A name
        /// counts as a user value when one exists under it, and otherwise it is removed as a system
        /// value.
        /// </summary>
        private void RemoveUnusedRefs(Panel container)
        {
            ContainerState state = _states[container];
            List<string> toRemove = new List<string>();
            foreach (string name in _refs.Keys)
            {
                if (_refs[name].RefCount == 0)
                {
                    toRemove.Add(name);
                }
            }
            for (int i = 0; i < toRemove.Count; i++)
            {
                bool tempShouldNamespace = this.ShouldNamespaceSystemRefValues;
                this.ShouldNamespaceSystemRefValues = false;
                RemoveRefValueCore(container, toRemove[i], _userValues.ContainsKey(toRemove[i]));
                this.ShouldNamespaceSystemRefValues = tempShouldNamespace;
            }
        }

        /// <summary>
        /// Only user values are cleared; system values from live components stay.
        /// </summary>
        public void ClearRefValues(Panel container)
        {
            OnUIThread(container, () =>
            {
                if (!_states.ContainsKey(container))
                {
                    _states.Add(container, new ContainerState { Container = container });
                }
                ContainerState state = _states[container];
                ClearUserRefValues();
            });
        }
        #endregion

        /// <summary>
        /// Idle means no run in progress or paused and no batch waiting.
        /// </summary>
        private bool IsIdle(Panel container)
        {
            if (_actionsRunning.ContainsKey(container) && _actionsRunning[container])
            {
                return false;
            }
            if (_queuedActions.ContainsKey(container) && _queuedActions[container].Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the action at once if idle; otherwise it waits in _idleActions until DoActions
        /// finishes the queue.
        /// </summary>
        public void QueueForIdle(Panel container, Action action)
        {
            OnUIThread(container, () =>
            {
                if (IsIdle(container))
                {
                    action();
                }
                else
                {
                    if (!_idleActions.ContainsKey(container))
                    {
                        _idleActions[container] = new List<Action>();
                    }
                    _idleActions[container].Add(action);
                }
            });
        }

        public void TryFlushIdleActions(Panel container)
        {
            if (IsIdle(container) && _idleActions.ContainsKey(container))
            {
                // Actions are copied and the list cleared before any of them run, so actions
                // queued while flushing are kept for a later flush instead of being run in this
                // one or lost.
                List<Action> actions = new List<Action>(_idleActions[container]);
                _idleActions[container].Clear();
                for (int i = 0; i < actions.Count; i++)
                {
                    actions[i]();
                }
            }
        }

        private void RenderDiff(Panel container, List<DescriptionTreeAction> diff)
        {
            ContainerState state = _states[container];
            ProcessActions(container, state, diff);
        }

        private void ResumeActions(Panel container, ContainerState state)
        {
            // Resumes a paused run: fromSleep skips the running check, which would otherwise stop
            // it because the flag stayed true during the pause.
            if (IsProceedOnErrorEnabled)
            {
                try
                {
                    DoActions(container, state, true);
                }
                catch (Exception)
                {
                    /* Ignore it and proceed */
                    _actionsRunning[container] = false;
                }
            }
            else
            {
                DoActions(container, state, true);
            }
        }

        private void TryActions(Panel container, ContainerState state)
        {
            if (IsProceedOnErrorEnabled)
            {
                try
                {
                    DoActions(container, state, false);
                }
                catch (Exception)
                {
                    /* Ignore it and proceed */
                    _actionsRunning[container] = false;
                }
            }
            else
            {
                DoActions(container, state, false);
            }
        }

        /// <summary>
        /// An action returns false when a root change has not finished synchronously. The loop then
        /// stops, the running flag stays true, and the remaining actions stay in the head batch
        /// until ResumeActions continues them. Empty batches are dropped first. When the queue is
        /// empty, pending idle actions are flushed.
        /// </summary>
        private void DoActions(Panel container, ContainerState state, bool fromSleep)
        {
            if (!fromSleep && _actionsRunning.ContainsKey(container) && _actionsRunning[container])
            {
                return;
            }
            _actionsRunning[container] = true;
            bool isAlive = true;
            
            while (isAlive && _queuedActions[container].Count > 0)
            {

                while (_queuedActions[container].Count > 0 && _queuedActions[container].Peek().Count < 1)
                {
                    _queuedActions[container].Dequeue();
                }
                if (_queuedActions[container].Count < 1)
                {
                    break;
                }
                Queue<DescriptionTreeAction> actions = _queuedActions[container].Peek();
                while (actions.Count > 0)
                {
                    DescriptionTreeAction action = actions.Dequeue();
                    isAlive = ProcessAction(container, state, action);
                    if (!isAlive)
                    {
                        break;
                    }
                }
            }
            if (isAlive)
            {
                _actionsRunning[container] = false;
            }

            if (IsIdle(container))
            {
                TryFlushIdleActions(container);
            }
        }

        /// <summary>
        /// The whole diff becomes one batch. If a run is already in progress or paused, TryActions
        /// returns at once and the batch waits behind the current one.
        /// </summary>
        private void ProcessActions(Panel container, ContainerState state, List<DescriptionTreeAction> actions)
        {
            Queue<DescriptionTreeAction> actionsQueue = new Queue<DescriptionTreeAction>();
            for (int i = 0; i < actions.Count; i++)
            {
                actionsQueue.Enqueue(actions[i]);
            }
            if (!_queuedActions.ContainsKey(container))
            {
                _queuedActions.Add(container,new Queue<Queue<DescriptionTreeAction>>());
            }
            _queuedActions[container].Enqueue(actionsQueue);
            TryActions(container, state);
        }

        /// <summary>
        /// Runs directly, bypassing the queue and ignoring pause results; used to set the initial
        /// properties of a newly created object.
        /// </summary>
        private void ProcessActionsImmediate(Panel container, ContainerState state, List<DescriptionTreeAction> actions)
        {
            for (int i = 0; i < actions.Count; i++)
            {
                ProcessAction(container, state, actions[i]);
            }
        }

        private bool ProcessAction(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            // Only the root-level insert, remove, replace and clear paths can return false and
            // pause the queue; unknown action types count as finished.
            switch (action.ActionType)
            {
                case DescriptionTreeActionType.ClearItems:
                    return ProcessClearItemsAction(container, state, action);
                case DescriptionTreeActionType.InsertItem:
                    return ProcessInsertItemAction(container, state, action);
                case DescriptionTreeActionType.RemoveItem:
                    return ProcessRemoveItemAction(container, state, action);
                case DescriptionTreeActionType.ReplaceItem:
                    return ProcessReplaceItemAction(container, state, action);
                case DescriptionTreeActionType.ResetProperty:
                    return ProcessResetPropertyAction(container, state, action);
                case DescriptionTreeActionType.UpdateProperty:
                    return ProcessUpdatePropertyAction(container, state, action);
            }
            return true;
        }

        private bool ProcessUpdatePropertyAction(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            object target = GetTarget(container, state, action);
            UpdatePropertyOnTarget(container, state, action, target);
            return true;
        }

        /// <summary>
        /// The value is coerced, then transformed for the platform. Every target-updating handler
        /// runs, and any one returning true stops the normal set. "Type" is never set because it
        /// only chooses the class when an object is created. Collections are merged through the
        /// adapter; everything else goes through SetPropertyOnTarget.
        /// </summary>
        private bool UpdatePropertyOnTarget(Panel container, ContainerState state, DescriptionTreeAction action, object target)
        {
            object newValue = GetCoercedValue(action, container, state);
            newValue = Transformer.Transform(Platform, newValue, action);

            bool handled = false;

            if (_targetUpdatingHandlers != null && _targetUpdatingHandlers.Count > 0)
            {
                for (int i = 0; i < _targetUpdatingHandlers.Count; i++)
                {
                    ComponentRendererTargetPropertyUpdatingHandler cr = _targetUpdatingHandlers[i];
                    string ppath = GetPropertyPath(container, action);
                    if (cr(ppath, target, newValue))
                    {
                        handled = true;
                    }
                }
            }
            if (action.PropertyName == "Type" || action.PropertyName == "type")
            {
                handled = true;
            }

            if (handled)
            {
                return true;
            }
            if (action.PropertyMetadata != null && action.PropertyMetadata.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                SetOrUpdateCollectionOnTarget(container, state, action.GetPlatformPropertyName(Platform), action.PropertyMetadata, newValue, target);
            }
            else
            {
                SetPropertyOnTarget(container, state, action.GetPlatformPropertyName(Platform), action.PropertyMetadata, newValue, action.OldValue, target);
            }
            return true;
        }

        /// <summary>
        /// Builds the handler path from the container root, for example "XAxis.Title" for a
        /// property on a child node, "Series[1].Brush" on a collection item, or just "Title" on the
        /// root.
        /// </summary>
        private string GetPropertyPath(Panel container, DescriptionTreeAction action)
        {
            DescriptionTreeNode target = action.TargetNode;
            string path = "";
            if (target != this._currentDescription[container])
            {
                path = GetPathToNode(container, target);
            }
            if (path.Length > 0)
            {
                path = path + ".";
            }
            path = path + action.PropertyName;
            return path;
        }

        private string GetPathToNode(Panel container, DescriptionTreeNode node)
        {
            if (node == null)
            {
                return "";
            }
            var res = GetPathToNodeHelper("", this._currentDescription[container], node);
            if (res.Item1)
            {
                return res.Item2;
            }
            return "";
        }

        /// <summary>
        /// Depth-first search from currNode. A dot is added before child names. Only properties
        /// with Collection metadata are searched by index, and a match is reported as name[index].
        /// When the node is not found the result is false with a partial path.
        /// </summary>
        private Tuple<bool, string> GetPathToNodeHelper(string currPath, DescriptionTreeNode currNode, DescriptionTreeNode findNode)
        {
            if (currNode == findNode)
            {
                return new Tuple<bool, string>(true, currPath);
            }
            // "Scale.Value"
            if (currPath.Length > 0)
            {
                currPath = currPath + ".";
            }
            var props = currNode.Items();
            for (int i = 0; i < props.Count; i++)
            {
                DescriptionPropertyValue prop = props[i];
                if (prop.Value is DescriptionTreeNode)
                {
                    if (((DescriptionTreeNode)prop.Value).Id == findNode.Id)
                    {
                        currPath = currPath + prop.PropertyName;
                        return new Tuple<bool, string>(true, currPath);
                    }
                    string newPath = currPath + prop.PropertyName;
                    Tuple<bool, string> foundres = GetPathToNodeHelper(newPath, (DescriptionTreeNode)prop.Value, findNode);
                    if (foundres.Item1)
                    {
                        return foundres;
                    }
                }
                if (prop.Metadata != null)
                {
                    if (prop.Metadata.KnownType == TypeDescriptionWellKnownType.Collection)
                    {

                        object[] colls = (object[])prop.Value;
                        for (int i2 = 0; i2 < colls.Length; i2++)
                        {
                            if (colls[i2] is DescriptionTreeNode)
                            {
                                DescriptionTreeNode p = (DescriptionTreeNode)colls[i2];
                                if (p.Id == findNode.Id)
                                {
                                    currPath = currPath + prop.PropertyName + "[" + i2 + "]";
                                    return new Tuple<bool, string>(true, currPath);
                                }
                                string newPath = currPath + prop.PropertyName + "[" + i2 + "]";
                                Tuple<bool, string> foundres = GetPathToNodeHelper(newPath, p, findNode);
                                if (foundres.Item1)
                                {
                                    return foundres;
                                }
                            }
                        }
                    }
                }
            }
            return new Tuple<bool, string>(false, currPath);
        }

        private bool SetOrUpdateCollectionOnTarget(Panel container, ContainerState state, string propertyName, TypeDescriptionMetadata propertyMetadata, object value, object target)
        {
            // Handlers are told about the change but cannot stop it; the adapter always merges the
            // collection afterwards.
            if (_updatingHandlers.ContainsKey(propertyName))
            {
                foreach (ComponentRendererPropertyUpdatingHandler handler in _updatingHandlers[propertyName])
                {
                    handler(propertyName, target, value);
                }
            }
            Adapter.SetOrUpdateCollectionOnTarget(container, propertyName, propertyMetadata, Context, target, value);
            return true;
        }

        /// <summary>
        /// Chooses the coercion by known type. Null metadata passes the raw value through. Refs
        /// become shared DescriptionRef objects, nested nodes become created objects, and data
        /// templates, ILists and void give null.
        /// </summary>
        private object GetCoercedValue(DescriptionTreeAction action, Panel container, ContainerState state)
        {
            if (action.PropertyMetadata == null)
            {
                return action.NewValue;
            }
            switch (action.PropertyMetadata.KnownType)
            {
                case TypeDescriptionWellKnownType.Array:
                    return CoerceToArray(action, container, state);
                case TypeDescriptionWellKnownType.Boolean:
                    return CoerceToBoolean(action);
                case TypeDescriptionWellKnownType.Brush:
                    return CoerceToBrush(action);
                case TypeDescriptionWellKnownType.BrushCollection:
                    return CoerceToBrushCollection(action);
                case TypeDescriptionWellKnownType.DoubleCollection:
                    return CoerceToDoubleCollection(action);
                case TypeDescriptionWellKnownType.Collection:
                    return CoerceToArray(action, container, state);
                case TypeDescriptionWellKnownType.Color:
                    return CoerceToColor(action);
                case TypeDescriptionWellKnownType.ColorCollection:
                    return CoerceToColorCollection(action);
                case TypeDescriptionWellKnownType.DataRef:
                    return SetUpDataRef(action, state);
                case TypeDescriptionWellKnownType.TemplateRef:
                    return SetUpTemplateRef(action, state);
                case TypeDescriptionWellKnownType.DataTemplate:
                    return null;
                case TypeDescriptionWellKnownType.Date:
                    return CoerceToDate(action);
                case TypeDescriptionWellKnownType.EventRef:
                    return SetUpEventRef(action, state);
                case TypeDescriptionWellKnownType.ExportedType:
                    return CoerceToExportedType(action, container, state);
                case TypeDescriptionWellKnownType.IList:
                    return null;
                case TypeDescriptionWellKnownType.MethodRef:
                    return SetUpMethodRef(action, state);
                case TypeDescriptionWellKnownType.Number:
                    return CoerceToNumber(action);
                case TypeDescriptionWellKnownType.Point:
                    return CoerceToPoint(action);
                case TypeDescriptionWellKnownType.Rect:
                    return CoerceToRect(action);
                case TypeDescriptionWellKnownType.Size:
                    return CoerceToSize(action);
                case TypeDescriptionWellKnownType.String:
                    return CoerceToString(action);
                case TypeDescriptionWellKnownType.TimeSpan:
                    return CoerceToTimeSpan(action);
                case TypeDescriptionWellKnownType.Unknown:
                    return CoerceUnknown(action, container, state);
                case TypeDescriptionWellKnownType.Void:
                    return null;
            }
            return null;
        }

        private object CoerceUnknown(DescriptionTreeAction action, Panel container, ContainerState state)
        {
            return CoerceUnknownValue(action.NewValue, action, container, state);
        }

        /// <summary>
        /// Only EmbeddedRef nodes are resolved; every other unknown value passes through unchanged.
        /// </summary>
        private object CoerceUnknownValue(object value, DescriptionTreeAction action, Panel container, ContainerState state)
        {
            if (value is DescriptionTreeNode)
            {
                DescriptionTreeNode q = (DescriptionTreeNode)value;
                if (q.Type == "EmbeddedRef")
                {
                    return CreateObject(q.Type, value, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
                }
            }
            return value;
        }

        internal virtual object CoerceToTimeSpan(DescriptionTreeAction action)
        {
            // The value is in milliseconds, for example 1500.0 gives 1.5 seconds; it must be a
            // boxed double, so null throws.
            return TimeSpan.FromMilliseconds((double)action.NewValue);
        }

        private object CoerceToString(DescriptionTreeAction action)
        {
            if (action.NewValue == null)
            {
                return null;
            }
            return action.NewValue.ToString();
        }

        internal virtual object CoerceToSize(DescriptionTreeAction action)
        {
            SizeDescription size = (SizeDescription)action.NewValue;
            // A null description gives Size.Empty, and Rect below does the same with Rect.Empty.
            return size == null ? Size.Empty : new Size(size.Width, size.Height);
        }

        internal virtual object CoerceToRect(DescriptionTreeAction action)
        {
            RectDescription rect = (RectDescription)action.NewValue;
            return rect == null ? Rect.Empty : new Rect(rect.Left, rect.Top, rect.Width, rect.Height);
        }

        internal virtual object CoerceToPoint(DescriptionTreeAction action)
        {
            PointDescription point = (PointDescription)action.NewValue;
            // A null point becomes (NaN, NaN).
            return point == null ? new Point(double.NaN, double.NaN) : new Point(point.X, point.Y);
        }

        /// <summary>
        /// Null gives NaN when the type is double or float and 0 otherwise. An int is widened to
        /// double and then narrowed to the external type by truncation, for example 2.7 with "int"
        /// gives 2. External types not listed stay double.
        /// </summary>
        private object CoerceToNumber(DescriptionTreeAction action)
        {
            if (action.NewValue == null)
            {
                if (action.PropertyMetadata != null)
                {
                    if (action.PropertyMetadata.SpecificType == "double" || action.PropertyMetadata.SpecificType == "float" || action.PropertyMetadata.SpecificExternalType == "double" || action.PropertyMetadata.SpecificExternalType == "float")
                    {
                        return double.NaN;
                    }
                }
                return 0;
            }
            object value = action.NewValue;
            if (value is int)
            {
                value = (double)(int)value;
            }
            if (action.PropertyMetadata != null && action.PropertyMetadata.SpecificExternalType != null)
            {
                switch (action.PropertyMetadata.SpecificExternalType)
                {
                    case "int":
                        value = (int)(double)value;
                        break;
                    case "float":
                        value = (float)(double)value;
                        break;
                    case "short":
                        value = (short)(double)value;
                        break;
                    case "long":
                        value = (long)(double)value;
                        break;
                    case "decimal":
                        value = (decimal)(double)value;
                        break;
                }
            }
            return value;
        }

        #region Common refs

        /// <summary>
        /// Returns the existing ref for a name, so every property bound to that name shares one
        /// object and one set of change handlers.
        /// </summary>
        internal DescriptionRef CreateRef(string name, ContainerState state)
        {
            if (_refs.ContainsKey(name))
            {
                return _refs[name];
            }
            DescriptionRef result = new DescriptionRef(name);
            _refs.Add(name, result);
            return result;
        }

        private object SetUpMethodRef(DescriptionTreeAction action, ContainerState state)
        {
            if (action.NewValue != null)
            {
                return CreateRef((string)action.NewValue, state);
            }
            return null;
        }

        /// <summary>
        /// The class comes from the node's own "Type" if present, otherwise SpecificType, otherwise
        /// SpecificExternalType.
        /// </summary>
        private object CoerceToExportedType(DescriptionTreeAction action, Panel container, ContainerState state)
        {
            string type = action.PropertyMetadata.SpecificType;
            if (type == null)
            {
                type = action.PropertyMetadata.SpecificExternalType;
            }
            if (action.NewValue is DescriptionTreeNode)
            {
                DescriptionTreeNode node = (DescriptionTreeNode)action.NewValue;
                if (node.Has("Type"))
                {
                    type = (string)node.Get("Type").Value;
                }
            }
            return CreateObject(type, action.NewValue, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
        }

        private object SetUpEventRef(DescriptionTreeAction action, ContainerState state)
        {
            if (action.NewValue != null)
            {
                return CreateRef((string)action.NewValue, state);
            }
            return null;
        }

        private object CoerceToDate(DescriptionTreeAction action)
        {
            return (DateTime)action.NewValue;
        }

        private object SetUpDataRef(DescriptionTreeAction action, ContainerState state)
        {
            if (action.NewValue != null)
            {
                return CreateRef((string)action.NewValue, state);
            }
            return null;
        }

        private object SetUpTemplateRef(DescriptionTreeAction action, ContainerState state)
        {
            if (action.NewValue != null)
            {
                return CreateRef((string)action.NewValue, state);
            }
            return null;
        }

        /// <summary>
        /// A null colour becomes transparent; other strings are parsed as CSS colours.
        /// </summary>
        protected virtual object ToColor(string color)
        {
            if (color == null)
            {
                return Colors.Transparent;
            }
            return CSSColorUtil.StringToColor(color);
        }

        /// <summary>
        /// Each element must be a string; the converted colours are wrapped in the platform
        /// collection type by the context.
        /// </summary>
        private object CoerceToColorCollection(DescriptionTreeAction action)
        {
            object[] val = (object[])action.NewValue;
            if (val == null)
            {
                return null;
            }
            object[] newValue = new object[val.Length];
            for (int i = 0; i < val.Length; i++)
            {
                newValue[i] = ToColor((string)val[i]);
            }
            return Context.CreateColorCollection(newValue);
        }

        private object CoerceToColor(DescriptionTreeAction action)
        {
            return ToColor((string)action.NewValue);
        }

        private object CoerceToBrushCollection(DescriptionTreeAction action)
        {
            object[] val = (object[])action.NewValue;
            if (val == null)
            {
                return null;
            }
            object[] newValue = new object[val.Length];
            for (int i = 0; i < val.Length; i++)
            {
                newValue[i] = ToBrush((string)val[i]);
            }
            return Context.CreateBrushCollection(newValue);
        }

        /// <summary>
        /// Each element must be a boxed double before it is wrapped in the platform collection.
        /// </summary>
        private object CoerceToDoubleCollection(DescriptionTreeAction action)
        {
            object[] val = (object[])action.NewValue;
            if (val == null)
            {
                return null;
            }
            object[] newValue = new object[val.Length];
            for (int i = 0; i < val.Length; i++)
            {
                newValue[i] = (double)val[i];
            }
            return Context.CreateDoubleCollection(newValue);
        }

        /// <summary>
        /// Null stays null for brushes, unlike ToColor, which returns transparent.
        /// </summary>
        protected virtual object ToBrush(string v)
        {
            if (v == null)
            {
                return null;
            }
            return CSSColorUtil.StringToBrush(v);
        }

        private object CoerceToBrush(DescriptionTreeAction action)
        {
            return ToBrush((string)action.NewValue);
        }

        private object CoerceToBoolean(DescriptionTreeAction action)
        {
            return (bool)action.NewValue;
        }
        #endregion

        public void AddTargetPropertyUpdatingListener(ComponentRendererTargetPropertyUpdatingHandler handler)
        {
            _targetUpdatingHandlers.Add(handler);
        }

        public void RemoveTargetPropertyUpdatingListener(ComponentRendererTargetPropertyUpdatingHandler handler)
        {
            _targetUpdatingHandlers.Remove(handler);
        }

        /// <summary>
        /// Keys are platform property names, since that is what SetPropertyValue receives.
        /// RemovePropertyUpdatingListener drops the key once its list is empty.
        /// </summary>
        public void AddPropertyUpdatingListener(string propertyName, ComponentRendererPropertyUpdatingHandler handler)
        {
            if (!_updatingHandlers.ContainsKey(propertyName))
            {
                _updatingHandlers.Add(propertyName, new List<ComponentRendererPropertyUpdatingHandler>());
            }
            _updatingHandlers[propertyName].Add(handler);
        }

        public void AddReferenceLookupListener(ComponentRendererReferenceLookupHandler handler)
        {
            _lookupHandlers.Add(handler);
        }

        public void RemoveReferenceLookupListener(ComponentRendererReferenceLookupHandler handler)
        {
            _lookupHandlers.Remove(handler);
        }

        public void RemovePropertyUpdatingListener(string propertyName, ComponentRendererPropertyUpdatingHandler handler)
        {
            if (_updatingHandlers.ContainsKey(propertyName))
            {
                _updatingHandlers[propertyName].Remove(handler);
                if (_updatingHandlers[propertyName].Count == 0)
                {
                    _updatingHandlers.Remove(propertyName);
                }
            }
        }

        public void AddNamespaceLookupListener(ComponentNamespaceLookupHandler handler)
        {
            _namespaceLookupHandlers.Add(handler);
        }

        public void RemoveNamespaceLookupListener(ComponentNamespaceLookupHandler handler)
        {
            _namespaceLookupHandlers.Remove(handler);
        }

        /// <summary>
        /// Each element is created through CreateObject, and a node's own "Type" overrides the
        /// element type; primitives pass through unchanged. For collections the element type comes
        /// from CollectionElementType or, failing that, SpecificExternalType. Example: SpecificType
        /// "double" with two numbers gives a double[2]. Each created value must fit the array's
        /// element type.
        /// </summary>
        private object CoerceToArray(DescriptionTreeAction action, Panel container, ContainerState state)
        {
            if (action.NewValue == null)
            {
                return null;
            }
            object[] val = (object[])action.NewValue;
            List<object> newValue = new List<object>();
            string type = action.PropertyMetadata.SpecificType;
            if (type == null)
            {
                type = action.PropertyMetadata.SpecificExternalType;
            }
            if (action.PropertyMetadata.KnownType == TypeDescriptionWellKnownType.Collection)
            {
                type = action.PropertyMetadata.CollectionElementType;
                if (type == null)
                {
                    type = action.PropertyMetadata.SpecificExternalType;
                }
            }
            for (int i = 0; i < val.Length; i++)
            {
                string elemType = type;
                if (val[i] is DescriptionTreeNode)
                {
                    DescriptionTreeNode node = (DescriptionTreeNode)val[i];
                    if (node.Has("Type"))
                    {
                        elemType = (string)node.Get("Type").Value;
                    }
                }
                object created = CreateObject(elemType, val[i], container, state, false, action.TargetNode.Id, action.PropertyMetadata);
                newValue.Add(created);
            }
            IList resArray = (IList)Activator.CreateInstance(GetObjectTypeForArray(type).MakeArrayType(), new object[] { newValue.Count });
            for (int i = 0; i < resArray.Count; i++)
            {
                resArray[i] = newValue[i];
            }
            return resArray;
        }

        /// <summary>
        /// Common primitive names map to CLR types; any other name is resolved by the context.
        /// </summary>
        protected virtual Type GetObjectTypeForArray(string specificType)
        {
            switch (specificType)
            {
                case "string":
                    return typeof(string);
                case "double":
                    return typeof(double);
                case "int":
                    return typeof(int);
                case "object":
                    return typeof(Object);
                case "bool":
                    return typeof(bool);
                default:
                    return Context.GetObjectType(specificType);
            }
        }

        /// <summary>
        /// For a ref value: an old value naming the same ref keeps its existing handler, and a
        /// different old ref is unhooked from this target and property. If a value is available it
        /// is set at once, and otherwise the adapter is told the ref is pending. A change handler
        /// then sets the property again whenever the ref's value changes. Non-ref values are set
        /// directly.
        /// </summary>
        private void SetPropertyOnTarget(Panel container, ContainerState state, string propertyName, TypeDescriptionMetadata metadata, object value, object oldValue, Object target)
        {
            if (value is DescriptionRef)
            {
                DescriptionRef q = (DescriptionRef)value;
                bool hadOldRef = false;
                DescriptionRefValueChangedEventHandler newHandler;
                if (oldValue != null && oldValue is string && HasRef((string)oldValue))
                {
                    DescriptionRef oldRef = GetRef((string)oldValue);
                    if (oldRef.Equals(value))
                    {
                        hadOldRef = true;
                    }
                    else
                    {
                        oldRef.UnregisterValueChanged(container, target, propertyName);
                    }
                }
                if (HasRefValue((DescriptionRef)value))
                {
                    DescriptionRef desc = (DescriptionRef)value;
                    if (desc.Name != null && desc.Name.Length > 0 && _systemValues.ContainsKey(desc.Name))
                    {
                        desc.HasSystemValue = true;
                    }
                    value = GetRefValue((DescriptionRef)value);
                    SetPropertyValue(target, propertyName, metadata, value, oldValue, desc);
                }
                else
                {
                    Adapter.OnPendingRef(target, propertyName, metadata, (DescriptionRef)value);
                }
                newHandler = null;
                newHandler = (rf, args) =>
                {
                    DescriptionRef rr = (DescriptionRef)rf;
                    if (rr.Name != null && rr.Name.Length > 0 && _systemValues.ContainsKey(rr.Name))
                    {
                        rr.HasSystemValue = true;
                    }
                    object val = GetRefValue((DescriptionRef)rf);

                    SetPropertyValue(target, propertyName, metadata, val, oldValue, rr);
                };
                if (!hadOldRef)
                {
                    q.RegisterValueChanged(container, target, propertyName, newHandler);
                }
                return;
            }
            SetPropertyValue(target, propertyName, metadata, value, oldValue, null);
        }

        internal bool HasUserRef(string name)
        {
            return _userValues.ContainsKey(name);
        }

        public bool ShouldNamespaceSystemRefValues { get; set; }
        /// <summary>
        /// User values are stored under the plain name. System values get an "ns/name" key when
        /// namespacing is on and a handler returns a non-empty namespace; each handler overwrites
        /// ns, so the last one wins, for example "panel1" and "chart" give "panel1/chart". A ref
        /// with that final name is then notified of the old and new value.
        /// </summary>
        internal void ProvideRefValueCore(Object container, string name, object value, bool isUserValue)
        {
            object oldValue = null;
            if (isUserValue)
            {
                if (_userValues.ContainsKey(name))
                {
                    oldValue = _userValues[name];
                }
                _userValues[name] = value;
                if (value != null)
                {
                    _refNameLookup[value] = name;
                }
            }
            else
            {
                if (ShouldNamespaceSystemRefValues)
                {
                    string ns = "";
                    if (_namespaceLookupHandlers != null && _namespaceLookupHandlers.Count > 0)
                    {
                        for (int i = 0; i < _namespaceLookupHandlers.Count; i++)
                        {
                            ns = _namespaceLookupHandlers[i](container);
                        }
                    }
                    if (!String.IsNullOrEmpty(ns))
                    {
                        name = ns + "/" + name;
                    }

                }

                if (_systemValues.ContainsKey(name))
                {
                    oldValue = _systemValues[name];
                }
                _systemValues[name] = value;
                if (value != null)
                {
                    _refNameLookup[value] = name;
                }
                if (_refs.ContainsKey(name))
                {
                    _refs[name].HasSystemValue = true;
                }
            }
            if (_refs.ContainsKey(name))
            {
                _refs[name].NotifyChanged(oldValue, value);
            }
        }

        /// <summary>
        /// Removal is keyed the same way as ProvideRefValueCore. Listeners are then notified with
        /// whatever value remains under the name, which is the other kind's value if there is one
        /// and null otherwise. A ref with no remaining users is unhooked and dropped.
        /// </summary>
        public void RemoveRefValueCore(Object container, string name, bool isUserValue)
        {
            object oldValue = null;
            if (isUserValue)
            {
                if (_userValues.ContainsKey(name))
                {
                    oldValue = _userValues[name];
                }
                _userValues.Remove(name);
                if (oldValue != null && _refNameLookup.ContainsKey(oldValue))
                {
                    _refNameLookup.Remove(oldValue);
                }
            }
            else
            {
                if (ShouldNamespaceSystemRefValues)
                {
                    string ns = "";
                    if (_namespaceLookupHandlers != null && _namespaceLookupHandlers.Count > 0)
                    {
                        for (int i = 0; i < _namespaceLookupHandlers.Count; i++)
                        {
                            ns = _namespaceLookupHandlers[i](container);
                        }
                    }
                    if (!String.IsNullOrEmpty(ns))
                    {
                        name = ns + "/" + name;
                    }

                }
                if (_systemValues.ContainsKey(name))
                {
                    oldValue = _systemValues[name];
                }
                _systemValues.Remove(name);
                if (oldValue != null && _refNameLookup.ContainsKey(oldValue))
                {
                    _refNameLookup.Remove(oldValue);
                }
            }
            if (_refs.ContainsKey(name))
            {
                _refs[name].NotifyChanged(oldValue, GetRefValue(_refs[name]));
                if (_refs[name].RefCount <= 0)
                {
                    _refs[name].UnregisterAll();
                    _refs.Remove(name);
                }
            }
        }

        public void ClearUserRefValues()
        {
            // Keys are copied first because RemoveRefValueCore changes _userValues during the
            // loop.
            List<string> keys = new List<string>();
            foreach (string k in _userValues.Keys)
            {
                keys.Add(k);

            }
            foreach (string k in keys)
            {
                RemoveRefValueCore(null, k, true);
            }
        }

        internal bool HasRefValue(DescriptionRef r)
        {
            return _userValues.ContainsKey(r.Name) || _systemValues.ContainsKey(r.Name);
        }

        internal object GetRefValue(DescriptionRef r)
        {
            if (_userValues.ContainsKey(r.Name))
            {
                return _userValues[r.Name];
            }
            if (_systemValues.ContainsKey(r.Name))
            {
                return _systemValues[r.Name];
            }
            return null;
        }

        public bool HasRef(string refName)
        {
            return _refs.ContainsKey(refName);
        }

        internal DescriptionRef GetRef(string refName)
        {
            return _refs[refName];
        }

        /// <summary>
        /// Lists referenced names that have neither a user nor a system value yet.
        /// </summary>
        public string[] GetMissingRefs()
        {
            List<string> result = new List<string>();
            foreach (string q in _refs.Keys)
            {
                if (!HasRefValue(_refs[q]))
                {
                    result.Add(q);
                }
            }
            return result.ToArray();
        }

        public DescriptionRefTargetInfo[] GetRefChangeInfos(string refName)
        {
            List<DescriptionRefTargetInfo> result = new List<DescriptionRefTargetInfo>();
            if (_refs.ContainsKey(refName))
            {
                foreach (RefValueChangedTarget t in _refs[refName].ValueChangedTargets)
                {
                    result.Add(new DescriptionRefTargetInfo { Container = t.Container, PropertyName = t.PropertyName, Target = t.Target });
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Targets are found by the action's node id, so a node must have been registered through
        /// AddComponent before its properties can be set.
        /// </summary>
        private object GetTarget(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            object target = state.GetComponent(action.TargetNode.Id);
            return target;
        }

        private bool ProcessResetPropertyAction(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            object target = GetTarget(container, state, action);
            ResetPropertyOnTarget(container, state, action, target);
            return true;
        }

        private bool ResetPropertyOnTarget(Panel container, ContainerState state, DescriptionTreeAction action, object target)
        {
            // Resetting goes straight to the adapter and does not call the property-updating
            // listeners.
            Adapter.ResetPropertyOnTarget(container, action.GetPlatformPropertyName(Platform), action.PropertyMetadata, target);
            return true;
        }

        private bool ProcessReplaceItemAction(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            if (action.TargetNode == null)
            {
                return ReplaceRootItem(container, state, action);
            }
            else
            {
                object target = GetTarget(container, state, action);
                ReplaceItemInCollection(container, state, action, target);
                return true;
            }
        }

        /// <summary>
        /// The replacement is created and swapped in before the old item's component is destroyed;
        /// unlike inserts, a node's own "Type" is not consulted here.
        /// </summary>
        private void ReplaceItemInCollection(Panel container, ContainerState state, DescriptionTreeAction action, object target)
        {
            string propName = action.GetPlatformPropertyName(Platform);
            string propType = action.PropertyMetadata.CollectionElementType;
            if (propType == null)
            {
                propType = action.PropertyMetadata.SpecificExternalType;
            }
            object createdObject = CreateObject(propType, action.NewValue, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
            Adapter.ReplaceItemInCollection(propName, action.PropertyMetadata, target, action.NewIndex, createdObject);
            if (action.OldValue != null && action.OldValue is DescriptionTreeNode)
            {
                long id = ((DescriptionTreeNode)action.OldValue).Id;
                if (id >= 0)
                {
                    object remCom = state.GetComponent(id);
                    if (remCom != null)
                    {
                        DestroyObject(container, remCom, state);
                    }
                }
            }
        }

        /// <summary>
        /// Destroys the old root, then has the adapter build a root of the node's type. The
        /// callback registers it with parent -1 and applies its properties at once. If the callback
        /// has not run when this returns, finished is false and DoActions pauses until the adapter
        /// calls back with resumeRequired.
        /// </summary>
        private bool ReplaceRootItem(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            object oldRootObject = Adapter.GetRootObject(container);
            if (oldRootObject != null)
            {
                DestroyObject(container, oldRootObject, state);
            }
            if (!(action.NewValue is DescriptionTreeNode))
            {
                throw new NotSupportedException();
            }
            DescriptionTreeNode node = (DescriptionTreeNode)action.NewValue;
            bool finished = false;
            Adapter.ReplaceRootItem(container, node.Type, Context, (resumeRequired) =>
            {
                object rootObj = Adapter.GetRootObject(container);
                state.AddComponent(container, node.Id, rootObj, node, new Action<object, string, object, bool>(ProvideRefValueCore), -1);
                List<DescriptionTreeAction> subActions = ToActions(node);
                ProcessActionsImmediate(container, state, subActions);
                finished = true;
                if (resumeRequired)
                {
                    ResumeActions(container, state);
                }
            });
            return finished;
        }

        /// <summary>
        /// The object is unhooked from every ref's change handlers even if it is not registered;
        /// only registered objects are removed from the state, and platform cleanup runs in both
        /// cases.
        /// </summary>
        internal void DestroyObject(Panel container, object current, ContainerState state)
        {
            long id = GetComponentId(container, current, state);

            foreach (DescriptionRef rf in _refs.Values)
            {
                rf.UnregisterAllValueChanged(current);
            }

            if (id != -1)
            {
                state.RemoveComponent(this, container, id, new Action<object, string, bool>(RemoveRefValueCore));
            }
            CleanupMethods.Cleanup(Platform, current);
        }

        private long GetComponentId(Panel container, object current, ContainerState state)
        {
            return state.GetComponentId(current);
        }

        private bool ProcessRemoveItemAction(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            if (action.TargetNode == null)
            {
                return RemoveRootItem(container, state, action);
            }
            else
            {
                object target = GetTarget(container, state, action);
                RemoveItemFromCollection(container, state, action, target);
                return true;
            }
        }

        private void RemoveItemFromCollection(Panel container, ContainerState state, DescriptionTreeAction action, object target)
        {
            string propName = action.GetPlatformPropertyName(Platform);
            Adapter.RemoveItemFromCollection(propName, action.PropertyMetadata, target, action.OldIndex);
            if (action.OldValue != null && action.OldValue is DescriptionTreeNode)
            {
                long id = ((DescriptionTreeNode)action.OldValue).Id;
                if (id >= 0)
                {
                    object remCom = state.GetComponent(id);
                    if (remCom != null)
                    {
                        DestroyObject(container, remCom, state);
                    }
                }
            }
        }

        /// <summary>
        /// Same pause and resume contract as ReplaceRootItem, with no new root to register.
        /// </summary>
        private bool RemoveRootItem(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            object oldRootObject = Adapter.GetRootObject(container);
            if (oldRootObject != null)
            {
                DestroyObject(container, oldRootObject, state);
            }
            bool finished = false;
            Adapter.RemoveRootItem(container, Context, (resumeRequired) =>
            {
                finished = true;
                if (resumeRequired)
                {
                    ResumeActions(container, state);
                }
            });
            return finished;
        }

        private bool ProcessInsertItemAction(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            if (action.TargetNode == null)
            {
                return AddRootItem(container, state, action);
            }
            else
            {
                object target = GetTarget(container, state, action);
                AddItemToCollection(container, state, action, target);
                return true;
            }
        }

        /// <summary>
        /// Uses the adapter's root replacement without destroying a previous root first, unlike
        /// ReplaceRootItem.
        /// </summary>
        private bool AddRootItem(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            if (!(action.NewValue is DescriptionTreeNode))
            {
                throw new NotSupportedException();
            }
            DescriptionTreeNode node = (DescriptionTreeNode)action.NewValue;
            bool finished = false;
            Adapter.ReplaceRootItem(container, node.Type, Context, (resumeRequired) =>
            {
                object createdObject = Adapter.GetRootObject(container);
                state.AddComponent(container, node.Id, createdObject, node, new Action<object, string, object, bool>(ProvideRefValueCore),  -1);
                List<DescriptionTreeAction> subActions = ToActions(node);
                ProcessActionsImmediate(container, state, subActions);
                finished = true;
                if (resumeRequired)
                {
                    ResumeActions(container, state);
                }
            });
            return finished;
        }

        /// <summary>
        /// The node's own "Type" overrides the collection element type; SpecificExternalType is
        /// used only when neither gives a name.
        /// </summary>
        private void AddItemToCollection(Panel container, ContainerState state, DescriptionTreeAction action, object target)
        {
            string propName = action.GetPlatformPropertyName(Platform);
            string propType = action.PropertyMetadata.CollectionElementType;
            if (action.NewValue is DescriptionTreeNode)
            {
                DescriptionTreeNode node = (DescriptionTreeNode)action.NewValue;
                if (node.Has("Type"))
                {
                    propType = (string)node.Get("Type").Value;
                }
            }
            if (propType == null)
            {
                propType = action.PropertyMetadata.SpecificExternalType;
            }
            object createdObject = CreateObject(propType, action.NewValue, container, state, false, action.TargetNode.Id, action.PropertyMetadata);
            Adapter.AddItemToCollection(propName, action.PropertyMetadata, target, action.NewIndex, createdObject);
        }

        /// <summary>
        /// Primitive types return the value unchanged. A named node reuses an existing system value
        /// with that (optionally namespaced) name, otherwise the context creates one. EmbeddedRef
        /// nodes resolve to an existing object instead. Other nodes are registered and their
        /// properties applied at once; skipTracking then removes the registration. Finally,
        /// "object" types return the raw value and strings for non-string types become enum values.
        /// </summary>
        private object CreateObject(string type, object newValue, Panel container, ContainerState state, bool skipTracking, long parentId, TypeDescriptionMetadata metadata)
        {
            if (IsPrimitiveType(type))
            {
                return newValue;
            }

            object created = null;
            bool needsCoercion;
            if (newValue != null && newValue is DescriptionTreeNode)
            {
                DescriptionTreeNode node = (DescriptionTreeNode)newValue;

                string name = null;
                if (node.Has("Name"))
                {
                    name = (string)node.Get("Name").Value;
                    if (!String.IsNullOrEmpty(name))
                    {
                        if (ShouldNamespaceSystemRefValues)
                        {
                            string ns = "";
                            if (_namespaceLookupHandlers != null && _namespaceLookupHandlers.Count > 0)
                            {
                                for (int i = 0; i < _namespaceLookupHandlers.Count; i++)
                                {
                                    ns = _namespaceLookupHandlers[i](container);
                                }
                            }
                            if (!String.IsNullOrEmpty(ns))
                            {
                                name = ns + "/" + name;
                            }

                        }
                        if (_systemValues.ContainsKey(name))
                        {
                            created = _systemValues[name];
                        }
                    }
                }

                if (created == null)
                {
                    created = Context.CreateObject(type, container, name);
                }
            }
            else if (newValue != null)
            {
                created = Context.CreateObject(type, container, (String)null);
            }
            // A null value creates nothing and returns null.
            if (newValue == null)
            {
                return created;
            }
            if (newValue is DescriptionTreeNode)
            {
                DescriptionTreeNode node = (DescriptionTreeNode)newValue;
                if (node.Type == "EmbeddedRef")
                {
                    string refType = "uuid";
                    string value = null;
                    for (int i = 0; i < node.Items().Count; i++)
                    {
                        if (node.Items()[i].PropertyName == "RefType")
                        {
                            refType = (string)node.Items()[i].Value;
                        }
                        if (node.Items()[i].PropertyName == "Value")
                        {
                            value = (string)node.Items()[i].Value;
                        }
                    }
                    // A resolved reference is returned in place of the newly created object; with
                    // no match, or a ref type other than "name", the result is null.
                    if (value != null)
                    {
                        for (int i = 0; i < _lookupHandlers.Count; i++)
                        {
                            object val = _lookupHandlers[i](container, refType, value);
                            if (val != null)
                            {
                                return val;
                            }
                        }
                        if (refType == "name")
                        {
                            string name2 = value;
                            if (_systemValues.ContainsKey(name2))
                            {
                                return _systemValues[name2];
                            }
                        }
                        return null;
                    }
                }
                else
                {
                    state.AddComponent(container, node.Id, created, node, new Action<object, string, object, bool>(ProvideRefValueCore), parentId);
                    List<DescriptionTreeAction> actions = ToActions(node);
                    ProcessActionsImmediate(container, state, actions);
                    if (skipTracking)
                    {
                        state.RemoveComponent(this, container, node.Id, new Action<object, string, bool>(RemoveRefValueCore));
                    }
                }
            }
            // A string for any type other than string is treated as an enum name and converted by
            // the context.
            needsCoercion = type == "object" || type == "Object";
            if (!needsCoercion && newValue is string && type.ToLower() != "string")
            {
                return CoerceToEnum(type, (string)newValue, metadata);
            }
            else if (needsCoercion)
            {
                return newValue;
            }
            return created;
        }

        /// <summary>
        /// Exact, case-sensitive names; any name not listed is treated as an object type to create.
        /// </summary>
        private bool IsPrimitiveType(string type)
        {
            return type == "int" || type == "Int32" || type == "short" || type == "Int16" || type == "double" || type == "Double" || type == "float" || type == "Float" || type == "Single" || type == "single" || type == "DateTime" || type == "decimal" || type == "Decimal" || type == "long" || type == "Int64" || type == "byte"
 || type == "bool" || type == "string" || type == "String";
        }

        private object CoerceToEnum(string type, string newValue, TypeDescriptionMetadata metadata)
        {
            return Context.CoerceToEnum(type, newValue, metadata, AllowEnumIntCoerce());
        }

        /// <summary>
        /// Lets the context accept integers as enum values; subclasses can turn this off.
        /// </summary>
        protected virtual bool AllowEnumIntCoerce()
        {
            return true;
        }

        /// <summary>
        /// Turns every property of a new node into an UpdateProperty action. MustBeFirst properties
        /// are moved to the front, so several of them end up in reverse order: properties A,
        /// B(first), C(first) give C, B, A.
        /// </summary>
        private List<DescriptionTreeAction> ToActions(DescriptionTreeNode newValue)
        {
            List<DescriptionPropertyValue> props = newValue.Items();
            List<DescriptionTreeAction> result = new List<DescriptionTreeAction>();
            for (int i = 0; i < props.Count; i++)
            {
                DescriptionTreeAction p = new DescriptionTreeAction();
                p.ActionType = DescriptionTreeActionType.UpdateProperty;
                p.PropertyName = props[i].PropertyName;
                p.PropertyMetadata = props[i].Metadata;
                p.TargetNode = newValue;
                p.CurrentNode = newValue;
                p.NewValue = props[i].Value;
                if (p.PropertyMetadata != null && p.PropertyMetadata.MustBeFirst)
                {
                    result.Insert(0, p);
                }
                else
                {
                    result.Add(p);
                }
            }
            return result;
        }

        private bool ProcessClearItemsAction(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            if (action.TargetNode == null)
            {
                return ClearRootItems(container, state, action);
            }
            else
            {
                object target = GetTarget(container, state, action);
                ClearCollection(container, state, action, target);
                return true;
            }
        }

        /// <summary>
        /// The adapter clears the live collection first, then each old item that had a registered
        /// component is destroyed; negative ids are skipped.
        /// </summary>
        private void ClearCollection(Panel container, ContainerState state, DescriptionTreeAction action, object target)
        {
            string propName = action.GetPlatformPropertyName(Platform);
            Adapter.ClearCollection(target, propName, action.PropertyMetadata);
            if (action.OldValue != null && action.OldValue is Array)
            {
                object[] oldVal = (object[])action.OldValue;
                foreach (object q in oldVal)
                {
                    if (q != null)
                    {
                        if (q is DescriptionTreeNode)
                        {
                            long id = ((DescriptionTreeNode)q).Id;
                            if (id >= 0)
                            {
                                object remCom = state.GetComponent(id);
                                if (remCom != null)
                                {
                                    DestroyObject(container, remCom, state);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handlers registered for the property name are told before the adapter sets the value and
        /// cannot stop it.
        /// </summary>
        private void SetPropertyValue(Object target, string propertyName, TypeDescriptionMetadata metadata, object value, object oldValue, DescriptionRef sourceRef)
        {
            if (_updatingHandlers.ContainsKey(propertyName))
            {
                foreach (ComponentRendererPropertyUpdatingHandler handler in _updatingHandlers[propertyName])
                {
                    handler(propertyName, target, value);
                }
            }
            Adapter.SetPropertyValue(target, propertyName, metadata, value, oldValue, sourceRef);
        }

        private object GetPropertyValue(object target, string propertyName)
        {
            return Adapter.GetPropertyValue(target,propertyName);
        }

        private bool ClearRootItems(Panel container, ContainerState state, DescriptionTreeAction action)
        {
            return ClearContainer(container, state);
        }

        /// <summary>
        /// Same pause and resume contract as the other root operations: the old root is destroyed
        /// and DoActions waits until the adapter's callback runs.
        /// </summary>
        private bool ClearContainer(Panel container, ContainerState state)
        {
            object oldRootObject = Adapter.GetRootObject(container);
            if (oldRootObject != null)
            {
                DestroyObject(container, oldRootObject, state);
            }
            bool finished = false;
            Adapter.ClearContainer(container, Context, (resumeRequired) =>
            {
                finished = true;
                if (resumeRequired)
                {
                    ResumeActions(container, state);
                }
            });
            return finished;
        }

    }
}
