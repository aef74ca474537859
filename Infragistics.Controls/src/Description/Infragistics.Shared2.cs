/*
 * Computes and applies structural diffs between two description trees. DiffTrees compares an old
 * and a new tree and returns a flat, ordered list of DescriptionTreeAction records. It recurses
 * through DiffTreesHelper into matching child nodes and through ReconcileArrays into changed array
 * or collection properties, and every non-root action targets a node of the old tree. ApplyDiff
 * then replays such a list in order against the old tree, mutating it in place, and returns a
 * DiffApplyInfo saying which node ids were dropped and which actions brought in node values. The
 * two halves share node identity through Id: DiffTreesHelper copies each matched old node's Id
 * onto its new counterpart, and ApplyDiff uses ids to cancel a removal when the same node comes
 * back.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Stateless set of static helpers; all working state lives in the action list being built or
    /// in the DiffApplyInfo being filled.
    /// </summary>
    internal class DescriptionTreeReconciler
    {
        /// <summary>
        /// Actions must be applied in list order, because the indices in insert and remove actions
        /// were computed assuming every earlier action had already run. Root-level actions (null
        /// TargetNode) do not touch oldTree; they are only recorded in NewRootContent or RemovedIds
        /// for the caller to handle.
        /// </summary>
        public static DiffApplyInfo ApplyDiff(DescriptionTreeNode oldTree, List<DescriptionTreeAction> diff)
        {
            // Collects the side effects of the whole diff. An id can enter RemovedIds and later
            // leave it again within the same call, so only ids still present after the loop are
            // truly gone.
            DiffApplyInfo info = new DiffApplyInfo();
            for (int i = 0; i < diff.Count; i++)
            {
                DescriptionTreeAction action = diff[i];
                switch (action.ActionType)
                {
                    // Sets a single non-array property, or a whole array when the property was
                    // added. The previous node value is recorded as removed before the write.
                    case DescriptionTreeActionType.UpdateProperty:
                        if (action.OldValue is DescriptionTreeNode)
                        {
                            long removeId = ((DescriptionTreeNode)action.OldValue).Id;
                            info.RemovedIds.Add(removeId);
                        }
                        // Uses UpdateWithMeta rather than Update so that a newly added property
                        // also gets its metadata; ResetProperty and the item actions below rely on
                        // the property already existing.
                        action.TargetNode.UpdateWithMeta(action.PropertyName, action.NewValue, action.PropertyMetadata);
                        if (action.NewValue is DescriptionTreeNode)
                        {
                            long id = ((DescriptionTreeNode)action.NewValue).Id;
                            // If the new value carries an id already recorded as removed, the node
                            // survives the change, so the removal is cancelled. For example, a
                            // removed item with Id 7 that is reinserted elsewhere leaves
                            // RemovedIds without 7.
                            if (info.RemovedIds.Contains(id))
                            {
                                info.RemovedIds.Remove(id);
                            }
                            // Only node-valued updates are reported, since plain values need no
                            // further processing by the caller.
                            info.NewPropertyValues.Add(action);
                        }
                        break;
                    // Drops a property that the new tree lacks; DiffTreesHelper emits this only
                    // when isDelta is false.
                    case DescriptionTreeActionType.ResetProperty:
                        if (action.OldValue is DescriptionTreeNode)
                        {
                            long id = ((DescriptionTreeNode)action.OldValue).Id;
                            info.RemovedIds.Add(id);
                        }
                        action.TargetNode.Remove(action.PropertyName);
                        break;
                    // Replaces one array element at OldIndex. A null TargetNode means DiffTrees
                    // replaced the whole root because its Type changed.
                    case DescriptionTreeActionType.ReplaceItem:
                        if (action.TargetNode == null)
                        {
                            if (action.OldValue is DescriptionTreeNode)
                            {
                                info.RemovedIds.Add(((DescriptionTreeNode)action.OldValue).Id);
                            }
                            info.NewRootContent.Add(action);
                            break;
                        }
                        // Collection values are expected to be stored as object[]; any other value
                        // type makes this cast throw InvalidCastException.
                        object[] collection = (object[])action.TargetNode.Get(action.PropertyName).Value;
                        // The removed id is taken from the element currently at OldIndex in the
                        // target, not from action.OldValue.
                        object oldValue = collection[action.OldIndex];
                        if (oldValue is DescriptionTreeNode)
                        {
                            long id = ((DescriptionTreeNode)oldValue).Id;
                            info.RemovedIds.Add(id);
                        }
                        // Writes into the array obtained from the target node and does not call
                        // Update, unlike the insert and remove branches, which build new arrays.
                        collection[action.OldIndex] = action.NewValue;
                        if (action.NewValue is DescriptionTreeNode)
                        {
                            long id = ((DescriptionTreeNode)action.NewValue).Id;
                            if (info.RemovedIds.Contains(id))
                            {
                                info.RemovedIds.Remove(id);
                            }
                            // Node-valued replacements are reported as new collection content so
                            // the caller can process the incoming subtree.
                            info.NewCollectionContent.Add(action);
                        }
                        break;
                    // Removes one element at OldIndex. A null TargetNode is the root removal
                    // produced when the new tree is null.
                    case DescriptionTreeActionType.RemoveItem:
                        if (action.TargetNode == null)
                        {
                            if (action.OldValue is DescriptionTreeNode)
                            {
                                info.RemovedIds.Add(((DescriptionTreeNode)action.OldValue).Id);
                            }
                            break;
                        }
                        object[] collection2 = (object[])action.TargetNode.Get(action.PropertyName).Value;
                        object oldValue2 = collection2[action.OldIndex];
                        if (oldValue2 is DescriptionTreeNode)
                        {
                            long id = ((DescriptionTreeNode)oldValue2).Id;
                            info.RemovedIds.Add(id);
                        }
                        // Rebuilds the array without the OldIndex slot. For example, [a, b, c]
                        // with OldIndex 1 becomes [a, c]; an empty array cannot reach here because
                        // there is nothing to remove.
                        object[] newCollection = new object[collection2.Length - 1];
                        int index = 0;
                        for (int j = 0; j < collection2.Length; j++)
                        {
                            if (j != action.OldIndex)
                            {
                                newCollection[index] = collection2[j];
                                index++;
                            }
                        }
                        action.TargetNode.Update(action.PropertyName, newCollection);
                        break;
                    // Inserts one element at NewIndex, shifting later elements right.
                    case DescriptionTreeActionType.InsertItem:
                        // A root insertion only occurs when there was no old tree, so there is no
                        // node to modify; the caller receives the action through NewRootContent.
                        if (((action.TargetNode == null)) && (oldTree == null))
                        {
                            info.NewRootContent.Add(action);
                            break;
                        }
                        object[] collection3 = (object[])action.TargetNode.Get(action.PropertyName).Value;
                        object[] newCollection2 = new object[collection3.Length + 1];
                        int index2 = 0;
                        int k;
                        // Copies old elements in order and places NewValue when k reaches
                        // NewIndex. For example, [a, b, c] with NewIndex 1 gives [a, X, b, c], and
                        // NewIndex 3 appends to give [a, b, c, X].
                        for (k = 0; k < newCollection2.Length; k++)
                        {
                            if (k == action.NewIndex)
                            {
                                newCollection2[k] = action.NewValue;
                            }
                            else
                            {
                                newCollection2[k] = collection3[index2];
                                index2++;
                            }
                        }
                        action.TargetNode.Update(action.PropertyName, newCollection2);
                        if (action.NewValue is DescriptionTreeNode)
                        {
                            long id = ((DescriptionTreeNode)action.NewValue).Id;
                            // An insert of a node that an earlier RemoveItem dropped is a move,
                            // such as the remove-then-insert pair ReconcileArrays emits for
                            // reordered keyed items, so its id is no longer counted as removed.
                            if (info.RemovedIds.Contains(id))
                            {
                                info.RemovedIds.Remove(id);
                            }
                            info.NewCollectionContent.Add(action);
                        }
                        break;
                    // Empties an array property that the new tree no longer has. Every node
                    // element's id is recorded as removed, and the property is kept as an empty
                    // array rather than deleted.
                    case DescriptionTreeActionType.ClearItems:
                        object[] oldValues = (object[])(action.TargetNode.Get(action.PropertyName).Value);
                        for (int j = 0; j < oldValues.Length; j++)
                        {
                            object item = oldValues[j];
                            if (item is DescriptionTreeNode)
                            {
                                long id = ((DescriptionTreeNode)item).Id;
                                info.RemovedIds.Add(id);
                            }
                        }
                        action.TargetNode.Update(action.PropertyName, new object[] { });
                        break;
                }
            }
            return info;
        }

        /// <summary>
        /// Entry point for diffing. The special cases below produce a single root action with null
        /// TargetNode and PropertyName; only two non-null roots of the same Type go through a
        /// property-by-property comparison. isDelta is passed down unchanged and suppresses removal
        /// actions for properties that the new tree omits.
        /// </summary>
        public static List<DescriptionTreeAction> DiffTrees(DescriptionTreeNode oldTree, DescriptionTreeNode newTree, bool isDelta)
        {
            List<DescriptionTreeAction> actions = new List<DescriptionTreeAction>();
            // Two null trees yield an empty list, so ApplyDiff does nothing.
            if (oldTree == null && newTree == null)
            {
                return actions;
            }

            // The whole old tree goes away; ApplyDiff records its id as removed.
            if (oldTree != null && newTree == null)
            {
                DescriptionTreeAction action = new DescriptionTreeAction();
                action.ActionType = DescriptionTreeActionType.RemoveItem;
                action.OldIndex = 0;
                action.OldValue = oldTree;
                action.PropertyMetadata = null;
                action.PropertyName = null;
                actions.Add(action);
                return actions;
            }

            // No old tree exists, so the entire new tree is reported as root content on apply.
            if (oldTree == null && newTree != null)
            {
                DescriptionTreeAction action = new DescriptionTreeAction();
                action.ActionType = DescriptionTreeActionType.InsertItem;
                action.OldIndex = 0;
                action.NewValue = newTree;
                action.PropertyMetadata = null;
                action.PropertyName = null;
                actions.Add(action);
                return actions;
            }


            // Root nodes of different Type are never merged; the whole tree is swapped instead.
            if (newTree.Type != oldTree.Type)
            {
                DescriptionTreeAction action = new DescriptionTreeAction();
                action.ActionType = DescriptionTreeActionType.ReplaceItem;
                action.OldIndex = 0;
                action.OldValue = oldTree;
                action.NewValue = newTree;
                action.PropertyMetadata = null;
                action.PropertyName = null;
                actions.Add(action);
                return actions;
            }

            DiffTreesHelper(actions, oldTree, newTree, isDelta);

            return actions;
        }

        /// <summary>
        /// Appends actions that turn oldTree into newTree. Nested node diffs found while scanning
        /// non-array properties are appended first, then resets, additions and changes of those
        /// properties, and then array actions, including nested diffs of matching items. All
        /// actions target oldTree, with newTree kept as CurrentNode.
        /// </summary>
        static void DiffTreesHelper(List<DescriptionTreeAction> actions, DescriptionTreeNode oldTree, DescriptionTreeNode newTree, bool isDelta)
        {
            // Gives the new node the old node's identity. ApplyDiff relies on this to match a node
            // that is removed and later inserted again, and further diffs of the resulting tree
            // keep the same ids.
            newTree.Id = oldTree.Id;
            // Properties whose Metadata is null are in neither the non-array nor the array list,
            // so they are never diffed.
            List<DescriptionPropertyValue> oldNonArrayProperties = GetNonArrayProperties(oldTree);
            List<DescriptionPropertyValue> newNonArrayProperties = GetNonArrayProperties(newTree);

            List<DescriptionPropertyValue> propertiesRemoved = new List<DescriptionPropertyValue>();
            List<DescriptionPropertyValue> propertiesAdded = new List<DescriptionPropertyValue>();
            List<DescriptionPropertyValue> propertiesChanged = new List<DescriptionPropertyValue>();

            // Classifies each old non-array property as unchanged, changed (recurse or replace) or
            // removed.
            for (int i = 0; i < oldNonArrayProperties.Count; i++)
            {
                DescriptionPropertyValue oldProperty = oldNonArrayProperties[i];
                if (newTree.Has(oldProperty.PropertyName))
                {
                    // This compares whole DescriptionPropertyValue objects; a mismatch here can
                    // still turn out to have equal values, which the object.Equals check in the
                    // changed loop filters out.
                    if (!oldProperty.Equals(newTree.Get(oldProperty.PropertyName)))
                    {
                        DescriptionPropertyValue newValue = newTree.Get(oldProperty.PropertyName);
                        if (oldProperty.Value is DescriptionTreeNode && newValue.Value is DescriptionTreeNode)
                        {
                            DescriptionTreeNode oldProp = (DescriptionTreeNode)(oldProperty.Value);
                            DescriptionTreeNode newProp = (DescriptionTreeNode)(newValue.Value);
                            if (oldProp.Type == newProp.Type)
                            {
                                // Child nodes are treated as the same object only if their Type
                                // matches and both lack Name or both have equal Name values. Only
                                // then is the child diffed in place instead of being replaced
                                // wholesale.
                                if ((!oldProp.Has("Name") && !newProp.Has("Name")) || (oldProp.Has("Name") && newProp.Has("Name") && object.Equals(oldProp.Get("Name").Value, newProp.Get("Name").Value)))
                                {
                                    DiffTreesHelper(actions, oldProp, newProp, isDelta);
                                }
                                else
                                {
                                    propertiesChanged.Add(newTree.Get(oldProperty.PropertyName));
                                }
                            }
                            else
                            {
                                propertiesChanged.Add(newTree.Get(oldProperty.PropertyName));
                            }

                        }
                        else
                        {
                            propertiesChanged.Add(newTree.Get(oldProperty.PropertyName));
                        }
                    }
                }
                else if (false == isDelta)
                {
                    // In delta mode a property missing from newTree means it was not mentioned,
                    // not that it was deleted, so no reset is produced.
                    propertiesRemoved.Add(oldProperty);
                }
            }

            // Properties only in newTree are additions; delta mode has no effect on these.
            for (int i = 0; i < newNonArrayProperties.Count; i++)
            {
                DescriptionPropertyValue newProperty = newNonArrayProperties[i];
                if (false == oldTree.Has(newProperty.PropertyName))
                {
                    propertiesAdded.Add(newProperty);
                }
            }

            for (int i = 0; i < propertiesRemoved.Count; i++)
            {
                DescriptionPropertyValue oldProperty = propertiesRemoved[i];
                DescriptionTreeAction action = new DescriptionTreeAction();
                action.TargetNode = oldTree;
                action.CurrentNode = newTree;
                action.ActionType = DescriptionTreeActionType.ResetProperty;
                action.PropertyName = oldProperty.PropertyName;
                action.PropertyMetadata = oldProperty.Metadata;
                action.OldValue = oldProperty.Value;
                actions.Add(action);
            }
            // Added properties carry a null OldValue, so ApplyDiff records no removed id for them.
            for (int i = 0; i < propertiesAdded.Count; i++)
            {
                DescriptionPropertyValue newProperty = propertiesAdded[i];
                DescriptionTreeAction action = new DescriptionTreeAction();
                action.TargetNode = oldTree;
                action.CurrentNode = newTree;
                action.ActionType = DescriptionTreeActionType.UpdateProperty;
                action.PropertyName = newProperty.PropertyName;
                action.PropertyMetadata = newProperty.Metadata;
                action.NewValue = newProperty.Value;
                action.OldValue = null;
                actions.Add(action);
            }
            for (int i = 0; i < propertiesChanged.Count; i++)
            {
                DescriptionPropertyValue newProperty = propertiesChanged[i];
                object oldValue = oldTree.Get(newProperty.PropertyName).Value;
                // Skips changes whose values are equal by object.Equals even though the property
                // wrappers differed.
                if (false == object.Equals(newProperty.Value, oldValue))
                {
                    DescriptionTreeAction action = new DescriptionTreeAction();
                    action.TargetNode = oldTree;
                    action.CurrentNode = newTree;
                    action.ActionType = DescriptionTreeActionType.UpdateProperty;
                    action.PropertyName = newProperty.PropertyName;
                    action.PropertyMetadata = newProperty.Metadata;
                    action.NewValue = newProperty.Value;
                    action.OldValue = oldTree.Get(newProperty.PropertyName).Value;
                    actions.Add(action);
                }
            }

            // Arrays and collections are compared separately because their items may be reconciled
            // one by one instead of replaced as a whole value.
            List<DescriptionPropertyValue> oldArrayProperties = GetArrayProperties(oldTree);
            List<DescriptionPropertyValue> newArrayProperties = GetArrayProperties(newTree);

            List<DescriptionPropertyValue> arraysRemoved = new List<DescriptionPropertyValue>();
            List<DescriptionPropertyValue> arraysAdded = new List<DescriptionPropertyValue>();
            List<DescriptionPropertyValue> arraysChanged = new List<DescriptionPropertyValue>();

            #region Arrays
            for (int i = 0; i < oldArrayProperties.Count; i++)
            {
                DescriptionPropertyValue oldProperty = oldArrayProperties[i];
                if (newTree.Has(oldProperty.PropertyName))
                {
                    // When both arrays have the same length and the same item types, names and
                    // plain values, items are paired by index. Otherwise the whole property is
                    // handed to ReconcileArrays.
                    if (ArraysEquivalent(oldProperty.Value, newTree.Get(oldProperty.PropertyName).Value))
                    {
                        object[] oldArray = (object[])oldProperty.Value;
                        object[] newArray = (object[])(newTree.Get(oldProperty.PropertyName).Value);
                        for (int arrayIndex = 0; arrayIndex < oldArray.Length; arrayIndex++)
                        {
                            object oldArrayItem = oldArray[arrayIndex];
                            object newArrayItem = newArray[arrayIndex];
                            if (oldArrayItem is DescriptionTreeNode && newArrayItem is DescriptionTreeNode)
                            {
                                DescriptionTreeNode oldTreeItem = (DescriptionTreeNode)oldArrayItem;
                                DescriptionTreeNode newTreeItem = (DescriptionTreeNode)newArrayItem;
                                bool arrayItemsMatch = false;
                                // For EmbeddedRef items the flag is set to true when the two refs
                                // differ in property count, or in any property name or value at
                                // the same position, and a true flag forces a replacement.
                                if (oldTreeItem.Type == newTreeItem.Type && oldTreeItem.Type == "EmbeddedRef")
                                {
                                    DescriptionPropertyValue[] oldTreeItems = (oldTreeItem).Items().ToArray();
                                    DescriptionPropertyValue[] newTreeItems = (newTreeItem).Items().ToArray();
                                    arrayItemsMatch = oldTreeItems.Length != newTreeItems.Length;
                                    // The loop only runs when the counts are equal, so
                                    // newTreeItems[j] is always in range.
                                    for (int j = 0; !arrayItemsMatch && j <= oldTreeItems.Length - 1; j++)
                                    {
                                        DescriptionPropertyValue oldTreeItemProperty = oldTreeItems[j];
                                        DescriptionPropertyValue newTreeItemProperty = newTreeItems[j];
                                        if (oldTreeItemProperty.PropertyName != newTreeItemProperty.PropertyName ||
                                            !object.Equals(oldTreeItemProperty.Value, newTreeItemProperty.Value))
                                        {
                                            arrayItemsMatch = true;
                                            break;
                                        }
                                    }
                                }
                                // A same-typed item whose refs did not differ is diffed
                                // recursively and keeps its identity through the Id copy.
                                if (oldTreeItem.Type == newTreeItem.Type && !arrayItemsMatch)
                                {
                                    DiffTreesHelper(actions, oldTreeItem, newTreeItem, isDelta);
                                }
                                else
                                {
                                    // Otherwise the element at this index is swapped, with
                                    // OldIndex and NewIndex equal because the array lengths match.
                                    DescriptionTreeAction action = new DescriptionTreeAction();
                                    action.PropertyName = oldProperty.PropertyName;
                                    action.PropertyMetadata = oldProperty.Metadata;
                                    action.TargetNode = oldTree;
                                    action.CurrentNode = newTree;
                                    action.ActionType = DescriptionTreeActionType.ReplaceItem;
                                    action.OldIndex = arrayIndex;
                                    action.NewIndex = arrayIndex;
                                    action.OldValue = oldTreeItem;
                                    action.NewValue = newTreeItem;
                                    actions.Add(action);
                                }
                            }
                            else if (false == object.Equals(oldArrayItem, newArrayItem))
                            {
                                // Plain values that differ at the same index are swapped in place.
                                DescriptionTreeAction action = new DescriptionTreeAction();
                                action.PropertyName = oldProperty.PropertyName;
                                action.PropertyMetadata = oldProperty.Metadata;
                                action.TargetNode = oldTree;
                                action.CurrentNode = newTree;
                                action.ActionType = DescriptionTreeActionType.ReplaceItem;
                                action.OldIndex = arrayIndex;
                                action.NewIndex = arrayIndex;
                                action.OldValue = oldArrayItem;
                                action.NewValue = newArrayItem;
                                actions.Add(action);
                            }

                        }
                    }
                    else
                    {
                        // The arrays differ in shape, such as length, item kind, Type or Name, and
                        // are reconciled item by item later.
                        arraysChanged.Add(newTree.Get(oldProperty.PropertyName));
                    }

                }
                else if (false == isDelta)
                {
                    // As with plain properties, delta mode never clears an array just because it
                    // is absent from newTree.
                    arraysRemoved.Add(oldProperty);
                }
            }

            for (int i = 0; i < newArrayProperties.Count; i++)
            {
                DescriptionPropertyValue newProperty = newArrayProperties[i];
                if (!oldTree.Has(newProperty.PropertyName))
                {
                    arraysAdded.Add(newProperty);
                }
            }

            // A removed array becomes ClearItems, which in ApplyDiff leaves an empty array in the
            // property.
            for (int i = 0; i < arraysRemoved.Count; i++)
            {
                DescriptionPropertyValue oldProperty = arraysRemoved[i];
                DescriptionTreeAction action = new DescriptionTreeAction();
                action.TargetNode = oldTree;
                action.CurrentNode = newTree;
                action.PropertyName = oldProperty.PropertyName;
                action.PropertyMetadata = oldProperty.Metadata;
                action.ActionType = DescriptionTreeActionType.ClearItems;
                action.OldValue = oldProperty.Value;
                actions.Add(action);
            }
            // A new array is set whole through UpdateProperty, which lets ApplyDiff attach its
            // metadata.
            for (int i = 0; i < arraysAdded.Count; i++)
            {
                DescriptionPropertyValue newProperty = arraysAdded[i];
                DescriptionTreeAction action = new DescriptionTreeAction();
                action.TargetNode = oldTree;
                action.CurrentNode = newTree;
                action.PropertyName = newProperty.PropertyName;
                action.PropertyMetadata = newProperty.Metadata;
                action.ActionType = DescriptionTreeActionType.UpdateProperty;
                action.OldValue = null;
                action.NewValue = newProperty.Value;
                actions.Add(action);
            }

            // Reconciliation runs last, after the in-place item diffs, and each call appends its
            // own index-dependent remove and insert sequence.
            for (int i = 0; i < arraysChanged.Count; i++)
            {
                DescriptionPropertyValue newArray = arraysChanged[i];
                DescriptionPropertyValue oldArray = oldTree.Get(newArray.PropertyName);
                ReconcileArrays(actions, oldTree, newTree, oldArray, newArray, isDelta);
            }

            #endregion
        }

        /// <summary>
        /// Reads the "Type" property value, as opposed to the node's Type member. A null node or a
        /// missing property gives the "UNKOWN" sentinel, so two such nodes compare as equal types.
        /// </summary>
        static string GetNodeType(DescriptionTreeNode node)
        {
            if(node == null)
               return "UNKOWN";

            if(false == node.Has("Type"))
               return "UNKOWN";

            return (string)node.Get("Type").Value;
        }
        /// <summary>
        /// Bookkeeping for one array item during keyed reconciliation; the same class describes
        /// both old and new items.
        /// </summary>
        internal class TreeModeData
        {
            /// <summary>
            /// Matching key: the Name value, the "Value" property for RefType items, or a generated
            /// BADKEY_ string.
            /// </summary>
            public string Name { get; set; }
            public DescriptionTreeNode Node { get; set; }
            /// <summary>
            /// For old items this is the simulated current position, adjusted as each emitted
            /// remove or insert is accounted for; for new items it is the final position.
            /// </summary>
            public int Index { get; set; }
            public bool ToRemove { get; set; }

            /// <summary>
            /// Set only on old items that survive; this is the index of the matching item in the
            /// new array.
            /// </summary>
            public int TargetIndex { get; set; }
            public bool ToAdd { get; internal set; }
        }

        /// <summary>
        /// Emits the actions that turn one array property into another, choosing between key-based
        /// matching and position-based matching. Both modes emit actions whose indices are valid
        /// only when applied in order by ApplyDiff.
        /// </summary>
        static void ReconcileArrays(List<DescriptionTreeAction> actions, DescriptionTreeNode oldTree, DescriptionTreeNode newTree, DescriptionPropertyValue oldArray, DescriptionPropertyValue newArray, bool isDelta)
        {
            // Keyed mode is chosen by inspecting only the first element of each array: it must be
            // a node with a Name property, or with RefType "uuid". For example, old [] and new
            // [node with Name "a"] still selects keyed mode.
            bool isCollectionWithKeys = false;
            object[] oldObjects = (object[])(oldArray.Value);
            object[] newObjects = (object[])(newArray.Value);
            if (oldObjects.Length > 0 && oldObjects[0] is DescriptionTreeNode)
            {
                DescriptionTreeNode firstNode = (DescriptionTreeNode)oldObjects[0];
                if (firstNode.Has("Name") && firstNode.Get("Name") != null)
                {
                    isCollectionWithKeys = true;
                }
                if (firstNode.Has("RefType") && ((string)firstNode.Get("RefType").Value) == "uuid")
                {
                    isCollectionWithKeys = true;
                }
            }
            if (newObjects.Length > 0 && newObjects[0] is DescriptionTreeNode)
            {
                DescriptionTreeNode firstNode = (DescriptionTreeNode)newObjects[0];
                if (firstNode.Has("Name") && firstNode.Get("Name") != null)
                {
                    isCollectionWithKeys = true;
                }
                if (firstNode.Has("RefType") && ((string)firstNode.Get("RefType").Value) == "uuid")
                {
                    isCollectionWithKeys = true;
                }
            }

            if (isCollectionWithKeys)
            {
                // In keyed mode every element of both arrays is cast to DescriptionTreeNode, so a
                // plain value in either array throws InvalidCastException. Dictionary.Add throws
                // ArgumentException on a duplicate key within one array.
                Dictionary<string, TreeModeData> originalCollection = new Dictionary<string, TreeModeData>();
                List<TreeModeData> originalList = new List<TreeModeData>();

                Dictionary<string, TreeModeData> targetCollection = new Dictionary<string, TreeModeData>();
                List<TreeModeData> targetList = new List<TreeModeData>();
                // Shared across both arrays, so unkeyed items never match one another. For
                // example, one unkeyed old item gets BADKEY_0 and one unkeyed new item gets
                // BADKEY_1, giving a remove and an insert.
                int noKeyCounter = 0;

                #region Initialize
                for (int i = 0; i < oldObjects.Length; i++)
                {
                    TreeModeData data = new TreeModeData();
                    data.Node = (DescriptionTreeNode)(oldObjects[i]);
                    data.Index = i;
                    // A Name property wins; otherwise any RefType node uses its "Value" property
                    // as the key; otherwise the key is null and replaced below.
                    data.Name = data.Node.Has("Name") ? ((string)data.Node.Get("Name").Value) : (data.Node.Has("RefType") ? ((string)data.Node.Get("Value").Value) : null);
                    if (data.Name == null)
                    {
                        data.Name = "BADKEY_" + noKeyCounter.ToString();
                        noKeyCounter++;
                    }
                    originalList.Add(data);
                    originalCollection.Add(data.Name, data);
                }
                for (int i = 0; i < newObjects.Length; i++)
                {
                    TreeModeData data = new TreeModeData();
                    data.Node = (DescriptionTreeNode)(newObjects[i]);
                    data.Index = i;
                    data.Name = data.Node.Has("Name") ? ((string)data.Node.Get("Name").Value) : (data.Node.Has("RefType") ? ((string)data.Node.Get("Value").Value) : null);
                    if (data.Name == null)
                    {
                        data.Name = "BADKEY_" + noKeyCounter.ToString();
                        noKeyCounter++;
                    }
                    targetList.Add(data);
                    targetCollection.Add(data.Name, data);
                }
                #endregion

                #region MarkForRemove
                // An old item is removed if its key is absent from the new array or if its "Type"
                // property changed, since a type change is never diffed in place.
                for (int i = 0; i < originalList.Count; i++)
                {
                    TreeModeData originalData = originalList[i];
                    if (!targetCollection.ContainsKey(originalData.Name))
                    {
                        originalData.ToRemove = true;
                    }
                    else if (targetCollection.ContainsKey(originalData.Name) && GetNodeType(originalData.Node) != GetNodeType(targetCollection[originalData.Name].Node))
                    {
                        originalData.ToRemove = true;
                    }
                }
                #endregion

                #region MarkForAdd
                // Mirrors the removal pass: a new item is inserted when there is no old item with
                // the same key and type. Matched old items learn their TargetIndex here.
                for (int i = 0; i < targetList.Count; i++)
                {
                    TreeModeData targetData = targetList[i];
                    if (!originalCollection.ContainsKey(targetData.Name))
                    {
                        targetData.ToAdd = true;
                    }
                    else if (originalCollection.ContainsKey(targetData.Name) && GetNodeType(targetData.Node) != GetNodeType(originalCollection[targetData.Name].Node))
                    {
                        targetData.ToAdd = true;
                    }
                    else
                    {
                        originalCollection[targetData.Name].TargetIndex = i;
                    }
                }
                #endregion

                #region Remove
                // Removals are emitted in old-array order. After each one, later old items
                // (removed or not) move down by one so the next action's OldIndex matches the
                // shrunken array. For example, removing A and C from [A, B, C] yields RemoveItem 0
                // and then RemoveItem 1.
                for (int i = 0; i < originalList.Count; i++)
                {
                    TreeModeData originalData = originalList[i];
                    if (originalData.ToRemove)
                    {
                        DescriptionTreeAction action = new DescriptionTreeAction();
                        action.PropertyName = newArray.PropertyName;
                        action.TargetNode = oldTree;
                        action.CurrentNode = newTree;
                        action.PropertyMetadata = newArray.Metadata;
                        action.OldIndex = originalData.Index;
                        action.ActionType = DescriptionTreeActionType.RemoveItem;
                        action.OldValue = originalData.Node;
                        actions.Add(action);


                        for (int j = i + 1; j < originalList.Count; j++)
                        {
                            originalList[j].Index--;
                        }
                    }
                }
                #endregion

                #region Adds / Changes
                // Walks the new array in order so each insert lands at its final index, because
                // all items before i are already in place when it is handled.
                for (int i = 0; i < targetList.Count; i++)
                {
                    TreeModeData targetData = targetList[i];
                    if (targetData.ToAdd)
                    {

                        DescriptionTreeAction action = new DescriptionTreeAction();
                        action.PropertyName = newArray.PropertyName;
                        action.TargetNode = oldTree;
                        action.CurrentNode = newTree;
                        action.PropertyMetadata = newArray.Metadata;
                        // NewIndex i is exact because every earlier target position has already
                        // been filled.
                        action.NewIndex = i;
                        action.ActionType = DescriptionTreeActionType.InsertItem;
                        action.NewValue = newObjects[i];
                        actions.Add(action);


                        // Surviving old items at or after i shift right by one to account for the
                        // inserted element; removed items are skipped since they are already gone.
                        for (int j = 0; j < originalList.Count; j++)
                        {
                            TreeModeData originalData = originalList[j];
                            if (!originalData.ToRemove && originalData.Index >= (i))
                            {
                                originalData.Index++;
                            }
                        }
                    }
                    else
                    {
                        TreeModeData originalData = originalCollection[targetData.Name];
                        // A matched item already at its target position needs no move and is only
                        // diffed recursively.
                        if (originalData.Index == originalData.TargetIndex)
                        {
                            DiffTreesHelper(actions, originalData.Node, targetData.Node, isDelta);
                        }
                        else
                        {

                            // Moves are expressed as a RemoveItem at the current position followed
                            // by an InsertItem at TargetIndex. For example, old [A, B] and new [B,
                            // A] give RemoveItem 1 and then InsertItem 0 for B, after which A
                            // already sits at index 1.
                            DescriptionTreeAction action = new DescriptionTreeAction();
                            action.PropertyName = newArray.PropertyName;
                            action.TargetNode = oldTree;
                            action.CurrentNode = newTree;
                            action.PropertyMetadata = newArray.Metadata;
                            action.OldIndex = originalData.Index;
                            action.ActionType = DescriptionTreeActionType.RemoveItem;
                            action.OldValue = originalData.Node;
                            actions.Add(action);


                            // Closes the gap left by the removal for the other surviving items;
                            // the moved item itself is excluded.
                            for (int j = 0; j < originalList.Count; j++)
                            {
                                TreeModeData otherdata = originalList[j];
                                if (!otherdata.ToRemove && otherdata.Node != originalData.Node && otherdata.Index >= (originalData.Index))
                                {
                                    otherdata.Index--;
                                }
                            }

                            action = new DescriptionTreeAction();
                            action.PropertyName = newArray.PropertyName;
                            action.TargetNode = oldTree;
                            action.CurrentNode = newTree;
                            action.PropertyMetadata = newArray.Metadata;
                            action.NewIndex = originalData.TargetIndex;
                            action.ActionType = DescriptionTreeActionType.InsertItem;
                            // The old node object is reinserted, not the new one, so it keeps its
                            // Id. ApplyDiff cancels the removal recorded by the paired RemoveItem,
                            // and the recursive diff below then brings its content up to date.
                            action.NewValue = originalData.Node;
                            actions.Add(action);


                            // Records the new position, then shifts other surviving items at or
                            // after it to the right to make room.
                            originalData.Index = originalData.TargetIndex;
                            for (int j = 0; j < originalList.Count; j++)
                            {
                                TreeModeData otherdata = originalList[j];
                                if (!otherdata.ToRemove && otherdata.Node != originalData.Node && otherdata.Index >= (originalData.Index))
                                {
                                    otherdata.Index++;
                                }
                            }
                            DiffTreesHelper(actions, originalData.Node, targetData.Node, isDelta);
                        }
                    }
                }
                #endregion
            }
            else
            {
                // Position-based mode pairs items by index. Extra new items are inserted at the
                // end and extra old items are removed from the end.
                int maxItems = Math.Max(oldObjects.Length, newObjects.Length);
                for (int i = 0; i < maxItems; i++)
                {
                    if (i >= oldObjects.Length)
                    {
                        DescriptionTreeAction action = new DescriptionTreeAction();
                        action.PropertyName = newArray.PropertyName;
                        action.TargetNode = oldTree;
                        action.CurrentNode = newTree;
                        action.PropertyMetadata = newArray.Metadata;
                        // Here i is past the end of the old array; earlier iterations have already
                        // appended items up to i, so this inserts at the end.
                        action.NewIndex = i;
                        action.ActionType = DescriptionTreeActionType.InsertItem;
                        action.NewValue = newObjects[i];
                        actions.Add(action);
                    }
                    else if (i >= newObjects.Length)
                    {
                        DescriptionTreeAction action = new DescriptionTreeAction();
                        action.PropertyName = newArray.PropertyName;
                        action.TargetNode = oldTree;
                        action.CurrentNode = newTree;
                        action.PropertyMetadata = newArray.Metadata;
                        // Every trailing removal uses the same index because each one shifts the
                        // rest down. For example, old [a, b, c, d] and new [a, b] give two
                        // RemoveItem actions at index 2.
                        action.OldIndex = newObjects.Length;
                        action.ActionType = DescriptionTreeActionType.RemoveItem;
                        action.OldValue = oldObjects[i];
                        actions.Add(action);
                    }
                    else
                    {
                        object oldObject = oldObjects[i];
                        object newObject = newObjects[i];
                        // Nodes of the same Type at the same index are diffed recursively;
                        // otherwise the slot is replaced.
                        if (oldObject is DescriptionTreeNode && newObject is DescriptionTreeNode)
                        {
                            DescriptionTreeNode oldTreeObject = (DescriptionTreeNode)oldObject;
                            DescriptionTreeNode newTreeObject = (DescriptionTreeNode)newObject;
                            if (oldTreeObject.Type == newTreeObject.Type)
                            {
                                DiffTreesHelper(actions, oldTreeObject, newTreeObject, isDelta);
                            }
                            else
                            {
                                DescriptionTreeAction action = new DescriptionTreeAction();
                                action.PropertyName = newArray.PropertyName;
                                action.TargetNode = oldTree;
                                action.CurrentNode = newTree;
                                action.PropertyMetadata = newArray.Metadata;
                                action.OldIndex = i;
                                action.ActionType = DescriptionTreeActionType.ReplaceItem;
                                action.OldValue = oldObjects[i];
                                action.NewValue = newObjects[i];
                                actions.Add(action);
                            }

                        }
                        else if (false == object.Equals(oldObject, newObject))
                        {
                            // Differing plain values at the same index become a ReplaceItem;
                            // NewIndex is left unset because ApplyDiff only reads OldIndex for
                            // replacements.
                            DescriptionTreeAction action = new DescriptionTreeAction();
                            action.PropertyName = newArray.PropertyName;
                            action.TargetNode = oldTree;
                            action.CurrentNode = newTree;
                            action.PropertyMetadata = newArray.Metadata;
                            action.OldIndex = i;
                            action.ActionType = DescriptionTreeActionType.ReplaceItem;
                            action.OldValue = oldObjects[i];
                            action.NewValue = newObjects[i];
                            actions.Add(action);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether two array values have the same shape: same length and, index by index,
        /// the same kind of item. Nodes must match on Type and Name, and plain values must be
        /// equal. Node contents are not compared, since DiffTreesHelper diffs them pairwise when
        /// this returns true.
        /// </summary>
        static bool ArraysEquivalent(object value1, object value2)
        {
            System.Object[] array1 = (System.Object[])(value1);
            System.Object[] array2 = (System.Object[])(value2);
            // Both values are cast to object[] first, so a value of any other type throws
            // InvalidCastException before the null checks.
            if (array1 == null && array2 == null)
            {
                return true;
            }
            if (array1 != null && array2 == null || array1 == null && array2 != null)
            {
                return false;
            }
            // A length difference is enough to send the property to ReconcileArrays.
            if (array1.Length != array2.Length)
            {
                return false;
            }
            for (int i = 0; i < array1.Length; i++)
            {
                object arrayItem1 = array1[i];
                object arrayItem2 = array2[i];
                if (arrayItem1 is DescriptionTreeNode && !(arrayItem2 is DescriptionTreeNode))
                {
                    return false;
                }
                if (!(arrayItem1 is DescriptionTreeNode) && arrayItem2 is DescriptionTreeNode)
                {
                    return false;
                }
                // Two nodes without a Name property are treated as equal here, as null equals
                // null.
                if (arrayItem1 is DescriptionTreeNode)
                {
                    DescriptionTreeNode a = (DescriptionTreeNode)arrayItem1;
                    DescriptionTreeNode b = (DescriptionTreeNode)arrayItem2;
                    if (a.Type != b.Type)
                        return false;

                    string aName = a.Has("Name") ? (string)a.Get("Name").Value : null;
                    string bName = b.Has("Name") ? (string)b.Get("Name").Value : null;

                    if (false == object.Equals(aName, bName))
                        return false;
                }
                else
                {
                    if (!(object.Equals(arrayItem1, arrayItem2)))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the node's properties whose metadata marks them as neither Array nor Collection.
        /// Properties without metadata are left out, as in GetArrayProperties.
        /// </summary>
        static List<DescriptionPropertyValue> GetNonArrayProperties(DescriptionTreeNode tree)
        {
            List<DescriptionPropertyValue> list = new List<DescriptionPropertyValue>();
            List<DescriptionPropertyValue> items = tree.Items();
            for (int i = 0; i < items.Count; i++)
            {
                DescriptionPropertyValue treeItem = items[i];
                if (treeItem.Metadata != null)
                {
                    if (treeItem.Metadata.KnownType != TypeDescriptionWellKnownType.Array
                        && treeItem.Metadata.KnownType != TypeDescriptionWellKnownType.Collection)
                    {
                        list.Add(treeItem);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the properties whose metadata marks them as Array or Collection; together with
        /// GetNonArrayProperties this splits every property that has metadata.
        /// </summary>
        static List<DescriptionPropertyValue> GetArrayProperties(DescriptionTreeNode tree)
        {
            List<DescriptionPropertyValue> list = new List<DescriptionPropertyValue>();
            List<DescriptionPropertyValue> items = tree.Items();
            for (int i = 0; i < items.Count; i++)
            {
                DescriptionPropertyValue treeItem = items[i];
                if (treeItem.Metadata != null)
                {
                    if (treeItem.Metadata.KnownType == TypeDescriptionWellKnownType.Array
                        || treeItem.Metadata.KnownType == TypeDescriptionWellKnownType.Collection)
                    {
                        list.Add(treeItem);
                    }
                }
            }
            return list;
        }
    }
}
