/*
 * Base for description objects that track which properties have been set. MarkDirty records each
 * name in a flag map, and also in a list that keeps the order in which names were first set, with
 * "Type" seeded at the front. GetDirtyKeysInOrder returns that list and IsDirty answers for a
 * single name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class Description
    {
        Dictionary<string, bool> _isDirty = new Dictionary<string, bool>();
        List<string> _keyOrder = new List<string>();
        string _name;
        /// <summary>
        /// Never returns an empty array: when nothing has been set yet, it adds "Type" to the list
        /// and returns just that. Example: setting Name twice gives ["Type", "Name"].
        /// </summary>
        internal string[] GetDirtyKeysInOrder()
        {
            if (this._keyOrder.Count == 0)
            {
                this._keyOrder.Add("Type");
            }
            return this._keyOrder.ToArray();
        }

        protected void MarkDirty(string propertyName)
        {
            if (!this._isDirty.ContainsKey(propertyName))
            {
                // "Type" is seeded before the first real name so that it always leads the order.
                // Setting a name that is already known only refreshes its flag and does not move
                // it.
                if (this._keyOrder.Count == 0)
                {
                    this._keyOrder.Add("Type");
                }
                this._keyOrder.Add(propertyName);
            }
            this._isDirty[propertyName] = true;
        }

        /// <summary>
        /// Returns false for any name never passed to MarkDirty. No shown code sets a flag back to
        /// false.
        /// </summary>
        internal bool IsDirty(string propertyName)
        {
            return this._isDirty.ContainsKey(propertyName) && this._isDirty[propertyName];
        }
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                MarkDirty("Name");
            }
        }
    }
}
