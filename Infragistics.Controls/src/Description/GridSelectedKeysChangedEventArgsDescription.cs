/*
 * Describes a change to a grid's selected keys as three arrays of primary-key descriptions: the
 * current, added and removed keys. It also registers a string-keyed type map for them under
 * "GridSelectedKeysChangedEventArgs". Register first makes sure a single static dictionary is
 * built and marked seen on the given context. Next it registers a factory that creates an empty
 * description, and last it registers the map. Each property setter stores its array and passes its
 * own property name to MarkDirty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls;
using Infragistics.Controls.Primitives;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Internal;
using Infragistics.Windows.Internal;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GridSelectedKeysChangedEventArgsDescription : Description
    {
        public virtual string Type { get { return "GridSelectedKeysChangedEventArgs"; } }

        public GridSelectedKeysChangedEventArgsDescription() { }

        /// <summary>
        /// The setter keeps the caller's array reference, so later edits to that array's elements
        /// show through here without another MarkDirty call.
        /// </summary>
        private PrimaryKeyValueDescription[] _currentKeys;
        [System.Runtime.CompilerServices.ClientNameAttribute("currentKeys")]
        public PrimaryKeyValueDescription[] CurrentKeys { get { return _currentKeys; } set { _currentKeys = value; MarkDirty("CurrentKeys"); } }

        private PrimaryKeyValueDescription[] _addedKeys;
        [System.Runtime.CompilerServices.ClientNameAttribute("addedKeys")]
        public PrimaryKeyValueDescription[] AddedKeys { get { return _addedKeys; } set { _addedKeys = value; MarkDirty("AddedKeys"); } }

        private PrimaryKeyValueDescription[] _removedKeys;
        [System.Runtime.CompilerServices.ClientNameAttribute("removedKeys")]
        public PrimaryKeyValueDescription[] RemovedKeys { get { return _removedKeys; } set { _removedKeys = value; MarkDirty("RemovedKeys"); } }
    }

    public class GridSelectedKeysChangedEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Builds the shared dictionary on the first call in the process and reuses it afterwards.
        /// If the context already holds it, the method returns early; otherwise it marks it seen.
        /// As a result, repeated Register calls on one context mark it only once.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Writes with the indexer, so calling it again on the same dictionary overwrites the three
        /// entries instead of throwing on duplicate keys.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // All three keys get the same collection descriptor, matching their shared
            // PrimaryKeyValueDescription[] type.
            metadata["CurrentKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
            metadata["AddedKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
            metadata["RemovedKeys"] = "Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Must run before context.Register: on the first call _metadata is still null until
            // EnsureMetadata fills it.
            EnsureMetadata(context);

            // The factory returns a fresh description with all three arrays null on every call.
            context.RegisterDescriptionConstructor("GridSelectedKeysChangedEventArgs", () => new GridSelectedKeysChangedEventArgsDescription());
            context.Register("GridSelectedKeysChangedEventArgs", _metadata);
        }
    }
}
