/*
 * Converts a Description object graph into a tree of DescriptionTreeNode objects by reading public
 * properties through reflection, recursing into nested descriptions and into arrays of them.
 * GetPropertyKeys picks which properties are read and in what order, and ToPascal shapes the
 * stored names. Each node keeps its entries in an ordered list plus a lowercase-keyed map, and
 * when a type entry exists each entry gets metadata from the TypeDescriptionContext.
 * DescriptionTreeAction and DiffApplyInfo only hold change data, apart from computing a platform
 * property name.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    class DescriptionTreeBuilder
    {
        /// <summary>
        /// With preserveKeyOrder, returns only the properties named by GetDirtyKeysInOrder, in that
        /// order, and a name with no matching public property throws KeyNotFoundException.
        /// Otherwise returns all public properties in reflection order.
        /// </summary>
        public static System.Reflection.PropertyInfo[] GetPropertyKeys(Description description_, bool preserveKeyOrder)
        {
            System.Reflection.PropertyInfo[] props = description_.GetType().GetProperties();
            if (preserveKeyOrder)
            {
                List<System.Reflection.PropertyInfo> pinfos = new List<System.Reflection.PropertyInfo>();
                string[] dirtyKeys = description_.GetDirtyKeysInOrder();
                Dictionary<string, System.Reflection.PropertyInfo> pmap = new Dictionary<string, System.Reflection.PropertyInfo>();
                for (int p = 0; p < props.Length; p++)
                {
                    pmap[props[p].Name] = props[p];
                }
                for (int d = 0; d < dirtyKeys.Length; d++)
                {
                    pinfos.Add(pmap[dirtyKeys[d]]);
                }
                return pinfos.ToArray();
            }
            return props;
        }

        [DontObfuscate()]
        public static DescriptionTreeNode CreateTree(TypeDescriptionContext context, Description description_)
        {
            return CreateTreeWithOptions(context, description_, false);
        }

        /// <summary>
        /// Returns null for a null description. preserveKeyOrder is passed to every recursive call,
        /// so nested nodes are ordered the same way as the root.
        /// </summary>
        [DontObfuscate()]
        public static DescriptionTreeNode CreateTreeWithOptions(TypeDescriptionContext context, Description description_, bool preserveKeyOrder)
        {
            DescriptionTreeNode dest = new DescriptionTreeNode();
            if (description_ == null)
            {
                return null;
            }

            System.Reflection.PropertyInfo[] props = GetPropertyKeys(description_, preserveKeyOrder);
            foreach(System.Reflection.PropertyInfo p in props)
            {
                // Only dirty properties are kept, plus one named type in any casing, which is kept
                // regardless so the node gets a type name for metadata lookup. With
                // preserveKeyOrder the candidates come from the dirty key list, so a Type property
                // absent from it is never reached.
                if (p.Name.ToLower() != "type" && !description_.IsDirty(p.Name)) continue;
                object val = p.GetValue(description_, null);
                if (val is Description)
                {
                    val = CreateTreeWithOptions(context, (Description)val, preserveKeyOrder);
                }
                // Any array is copied into a new object[], with nested descriptions replaced by
                // nodes: an array of two descriptions and a number becomes node, node, number.
                if (val is Array)
                {
                    System.Collections.IList arr = (System.Collections.IList)val;
                    object[] result = new object[arr.Count];
                    for (int i = 0; i < result.Length; i++)
                    {
                        object o = arr[i];
                        if (o is Description)
                        {
                            DescriptionTreeNode node = CreateTreeWithOptions(context, (Description)o, preserveKeyOrder);
                            result[i] = node;
                        }
                        else
                        {
                            result[i] = o;
                        }
                    }
                    val = result;
                }
                // The type value must be a string or null, or this cast throws.
                if (p.Name.ToLower() == "type")
                {
                    dest.Type = (string)val;
                }
                // Keys are lowercased in the node's map, so two properties whose names differ only
                // in case make Add throw ArgumentException.
                dest.Add(ToPascal(p.Name), val);
            }

            // Finds the entry whatever its casing. Metadata is attached only after all entries are
            // added, and only when there is a type name to look it up under.
            if (dest.Has("type"))
            {
                string typeName = (string)dest.Get("type").Value;
                var items = dest.Items();
                for (int i = 0; i < items.Count; i++)
                {
                    DescriptionPropertyValue itDesc = items[i];
                    itDesc.Metadata = context.GetMetadata(typeName, itDesc.PropertyName);
                }
            }

            return dest;
        }

        private static string ToPascal(string key_)
        {
            // Capitalizes only the first character, so position becomes Position. An empty key
            // throws from Substring.
            if (key_ == null) return null;
            return key_.Substring(0, 1).ToUpper() + key_.Substring(1);
        }
    }

    /// <summary>
    /// One level of the tree: _items keeps insertion order and _map gives lookup by lowercased
    /// name, and each mutating method updates both so they stay in step.
    /// </summary>
    class DescriptionTreeNode
    {
        private static long NextId = 0;
        public long Id { get; set; }

        private List<DescriptionPropertyValue> _items = new List<DescriptionPropertyValue>();
        private Dictionary<string, DescriptionPropertyValue> _map = new Dictionary<string, DescriptionPropertyValue>();
        public DescriptionTreeNode()
        {
            Id = NextId;
            NextId++;
            // On reaching long.MaxValue the shared counter wraps to 0, so Ids are unique only
            // until that many nodes have been made.
            if (NextId >= long.MaxValue)
            {
                NextId = 0;
            }
        }

        /// <summary>
        /// Child nodes, including those inside arrays, are cloned recursively, while other values
        /// are carried over as they are. The clone keeps this node's Id and metadata, so both
        /// report the same Id.
        /// </summary>
        public DescriptionTreeNode Clone()
        {
            DescriptionTreeNode result = new DescriptionTreeNode();
            result.Id = this.Id;
            result.Type = this.Type;
            for (int i = 0; i < _items.Count; i++)
            {
                string k = _items[i].PropertyName;
                var m = _items[i].Metadata;
                object v = _items[i].Value;
                if (v is DescriptionTreeNode)
                {
                    v = ((DescriptionTreeNode)v).Clone();
                }
                if (v is Array)
                {
                    // Expects object[], as CreateTreeWithOptions produces; another array type
                    // throws at this cast.
                    object[]a = (object[])v;
                    object[] b = new object[a.Length];
                    for (int j = 0; j < a.Length; j++)
                    {
                        if (a[j] is DescriptionTreeNode)
                        {
                            b[j] = ((DescriptionTreeNode)a[j]).Clone();
                        }
                        else
                        {
                            b[j] = a[j];
                        }
                    }
                    v = b;
                }
                result.AddWithMeta(k, v, m);
            }
            return result;
        }

        public string Type
        {
            get; set;
        }

        /// <summary>
        /// Throws ArgumentException if the name, ignoring case, is already present; Update replaces
        /// the value instead.
        /// </summary>
        public void Add(string propertyName, object value)
        {
            DescriptionPropertyValue pv = new DescriptionPropertyValue();
            pv.PropertyName = propertyName;
            pv.Value = value;
            _map.Add(propertyName.ToLower(), pv);
            _items.Add(pv);
        }

        public void AddWithMeta(string propertyName, object value, TypeDescriptionMetadata meta)
        {
            DescriptionPropertyValue pv = new DescriptionPropertyValue();
            pv.PropertyName = propertyName;
            pv.Value = value;
            pv.Metadata = meta;
            _map.Add(propertyName.ToLower(), pv);
            _items.Add(pv);
        }

        public void Update(string propertyName, object value)
        {
            if (_map.ContainsKey(propertyName.ToLower()))
            {
                _map[propertyName.ToLower()].Value = value;
            }
            else
            {
                Add(propertyName, value);
            }
        }

        /// <summary>
        /// Like Update, this changes only Value on an existing entry, keeping its casing and
        /// metadata; meta is used only when a new entry is added.
        /// </summary>
        public void UpdateWithMeta(string propertyName, object value, TypeDescriptionMetadata meta)
        {
            if (_map.ContainsKey(propertyName.ToLower()))
            {
                _map[propertyName.ToLower()].Value = value;
            }
            else
            {
                AddWithMeta(propertyName, value, meta);
            }
        }

        public DescriptionPropertyValue Get(string propertyName)
        {
            return _map[propertyName.ToLower()];
        }

        public bool Has(string propertyName)
        {
            return _map.ContainsKey(propertyName.ToLower());
        }

        public void Remove(string propertyName)
        {
            if (_map.ContainsKey(propertyName.ToLower()))
            {
                var itemKey = _map[propertyName.ToLower()];
                _map.Remove(propertyName.ToLower());
                _items.Remove(itemKey);
            }
        }

        public void Clear()
        {
            _map.Clear();
            _items.Clear();
        }

        /// <summary>
        /// Returns the internal list itself, so adding or removing through it leaves _map
        /// unchanged.
        /// </summary>
        public List<DescriptionPropertyValue> Items()
        {
            return _items;
        }
    }

    class DescriptionPropertyValue
    {
        public string PropertyName
        {
            get; set;
        }

        public object Value
        {
            get; set;
        }

        public TypeDescriptionMetadata Metadata
        {
            get;
            internal set;
        }
    }

    class DescriptionTreeAction
    {
        public DescriptionTreeActionType ActionType
        {
            get; set;
        }

        public DescriptionTreeNode TargetNode
        {
            get; set;
        }
        public DescriptionTreeNode CurrentNode
        {
            get; set;
        }

        public TypeDescriptionMetadata PropertyMetadata
        {
            get; set;
        }

        public string PropertyName
        {
            get; set;
        }

        /// <summary>
        /// Takes the metadata's name for the platform when metadata exists, else the stored name,
        /// camelized if the platform asks for it. A trailing Ref is then dropped, so XAxisLabelRef
        /// on a non-camelizing platform without metadata gives XAxisLabel.
        /// </summary>
        public string GetPlatformPropertyName(TypeDescriptionPlatform platform)
        {
            string name = PropertyName;
            TypeDescriptionMetadata meta = PropertyMetadata;
            if (meta != null) {
                name = meta.GetPlatformName(platform);
            }  else {
                if (TypeDescriptionMetadata.ShouldCamelize(platform))
                {
                    name = TypeDescriptionMetadata.Camelize(PropertyName);
                }
            }
            if (name.EndsWith("Ref"))
            {
                name = name.Substring(0, name.Length - "Ref".Length);
            }

            return name;
        }

        public object OldValue
        {
            get; set;
        }

        public object NewValue
        {
            get; set;
        }

        public int OldIndex
        {
            get; set;
        }

        public int NewIndex
        {
            get; set;
        }
    }

    class DiffApplyInfo
    {

        /// <summary>
        /// Creates all four collections up front so none of them starts out null.
        /// </summary>
        public DiffApplyInfo()
        {
            RemovedIds = new HashSet<long>();
            NewPropertyValues = new List<DescriptionTreeAction>();
            NewCollectionContent = new List<DescriptionTreeAction>();
            NewRootContent = new List<DescriptionTreeAction>();
        }

        public HashSet<long> RemovedIds
        {
            get; set;
        }

        public List<DescriptionTreeAction> NewPropertyValues
        {
            get; set;
        }

        public List<DescriptionTreeAction> NewCollectionContent
        {
            get; set;
        }

        public List<DescriptionTreeAction> NewRootContent
        {
            get; set;
        }
    }
}
