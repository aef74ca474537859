/*
 * Keeps the bookkeeping for components rendered into one container, keyed by a numeric id. It
 * holds a two-way map between ids and component objects, an optional name per id, the set of
 * parent ids each component was added under, and the child ids added under each parent.
 * AddComponent fills all of these and reports any name through the supplied callback.
 * RemoveComponent undoes them: it first destroys, through the renderer, the children whose only
 * recorded parent is the one being removed, then drops the entry and withdraws its name.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    internal class ContainerState
    {
        /// <summary>
        /// Id to component object. The reverse map below must stay in step with it, because
        /// RemoveComponent reads the object here before removing it from _ids.
        /// </summary>
        private Dictionary<long, object> _components = new Dictionary<long, object>();
        /// <summary>
        /// Component object to id, used by HasComponentObject and GetComponentId; keys compare by
        /// the object's own Equals and GetHashCode.
        /// </summary>
        private Dictionary<object, long> _ids = new Dictionary<object, long>();
        /// <summary>
        /// Only ids whose description node carried a Name get an entry; RemoveComponent uses it to
        /// know which reference to withdraw.
        /// </summary>
        private Dictionary<long, string> _componentNames = new Dictionary<long, string>();
        /// <summary>
        /// A component may be added under several parents, so each id keeps a set; a negative
        /// parent id is stored here too.
        /// </summary>
        private Dictionary<long, HashSet<long>> _parentIds = new Dictionary<long, HashSet<long>>();
        /// <summary>
        /// Children per non-negative parent id, in the order they were added.
        /// </summary>
        private Dictionary<long, List<long>> _children = new Dictionary<long, List<long>>();
        public System.Windows.Controls.Panel Container
        {
            get;
            set;
        }

        /// <summary>
        /// If the node has a Name, the name is recorded and handed to provideRefValue with the
        /// container and component before the maps are updated. Calling again with the same id
        /// replaces the stored object but adds to its parent set, so a component added under
        /// parents 3 and 5 ends with parents {3, 5}.
        /// </summary>
        public void AddComponent(object container, long id, object component, DescriptionTreeNode fromNode, Action<object, string, object, bool> provideRefValue, long parentId)
        {
            if (fromNode.Has("Name"))
            {
                _componentNames[id] = (string)fromNode.Get("Name").Value;
                provideRefValue(container, _componentNames[id], component, false);
            }
            _components[id] = component;
            _ids[component] = id;
            if (!_parentIds.ContainsKey(id))
            {
                _parentIds[id] = new HashSet<long>();
            }
            _parentIds[id].Add(parentId);
            // A negative parent id such as -1 means no parent: it is kept in the parent set but
            // creates no children list.
            if (parentId >= 0)
            {
                if (!_children.ContainsKey(parentId))
                {
                    _children[parentId] = new List<long>();
                }
                _children[parentId].Add(id);
            }
        }
        public bool HasComponent(long id)
        {
            return _components.ContainsKey(id);
        }
        public bool HasComponentObject(object component)
        {
            return _ids.ContainsKey(component);
        }
        /// <summary>
        /// Throws KeyNotFoundException for an unknown id; check with HasComponent first.
        /// </summary>
        public object GetComponent(long id)
        {
            return _components[id];
        }
        /// <summary>
        /// The id must be registered, because its object is read with the indexer. Qualifying
        /// children are destroyed through renderer.DestroyObject, which is given this state. The
        /// child list is dropped afterwards, and the removed id's own name is withdrawn last
        /// through removeRefValue.
        /// </summary>
        public void RemoveComponent(ComponentRenderer renderer, System.Windows.Controls.Panel container, long id, Action<object, string, bool> removeRefValue)
        {
            if (_children.ContainsKey(id))
            {
                var children = _children[id];
                for (int i = 0; i < children.Count; i++)
                {
                    // A child is destroyed only when no other parent holds it: it has no parent
                    // entry, an empty set, or a set that is exactly {id}. With parents {3},
                    // removing 3 destroys the child; with {3, 5} the child stays.
                    if(!_parentIds.ContainsKey(children[i]) || _parentIds[children[i]].Count < 1 || (_parentIds[children[i]].Count == 1 && _parentIds[children[i]].Contains(id)) )
                    {
                    // The child may already be gone from _components, so it is checked before the
                    // destroy call.
                    if (_components.ContainsKey(children[i]))
                    {
                        renderer.DestroyObject(container, _components[children[i]], this);
                    }
                }
                }
                _children.Remove(id);
            }
            var comp_ = _components[id];
            _ids.Remove(comp_);

            _components.Remove(id);
            if (_parentIds.ContainsKey(id))
            {
                _parentIds.Remove(id);
            }
            if (_componentNames.ContainsKey(id))
            {
                var name = _componentNames[id];
                _componentNames.Remove(id);
                removeRefValue(container, name, false);
            }
        }

        /// <summary>
        /// Returns -1 when the object was never added or has since been removed.
        /// </summary>
        internal long GetComponentId(object current)
        {
            if (_ids.ContainsKey(current))
            {
                return _ids[current];
            }
            return -1;
        }
    }
}
