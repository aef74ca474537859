/*
 * Adapts a rendering target for a description-driven renderer: it resolves types by name within a
 * TypeDescriptionContext, creates objects and color, brush and double collections, and coerces
 * strings to enum values. It reads, sets and resets properties on targets, edits collections by
 * index, and replaces or removes a container's root item. The Serialize methods convert platform
 * values such as brushes, colors, points, sizes, rects and time spans into object results.
 */
using System.Runtime.CompilerServices;
using System;

namespace Infragistics.Controls.Description
{
    internal interface IComponentRendererAdapter
    {
	    System.Type GetObjectType(string type, TypeDescriptionContext context);

	    System.Type GetDescriptionObjectType(string type, TypeDescriptionContext context);

	    object CreateObject(string type, Object container, TypeDescriptionContext context, string nameContext);

	    object CreateColorCollection(object[] colors);

	    object CreateBrushCollection(object[] brushes);

	    object CreateDoubleCollection(object[] lengths);

	    object CoerceToEnum(string type, TypeDescriptionContext context, string value);

	    void OnUIThread(object container, Action action);

	    void SetOrUpdateCollectionOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, TypeDescriptionContext context, object target, object value);
	    
	    /// <summary>
	    /// Handles a target property whose value comes from a DescriptionRef, apart from
	    /// SetPropertyValue, which also receives the old value and a source reference.
	    /// </summary>
	    void OnPendingRef(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, DescriptionRef sourceRef);
	    
	    void SetPropertyValue(object target, string propertyName, TypeDescriptionMetadata propertyMetadata, object value, object oldValue, DescriptionRef sourceRef);
	    
	    Object GetPropertyValue(object target, string propertyName);
	    
	    void ForPropertyValueItem(object target, string propertyName, Action<object> forItem);

	    /// <summary>
	    /// ClearContainer, ReplaceRootItem and RemoveRootItem pass their outcome to continueAction
	    /// as a bool instead of returning it.
	    /// </summary>
	    void ClearContainer(object container, TypeDescriptionContext context, Action<bool> continueAction);

	    object GetRootObject(object container);

	    void ClearCollection(object target, string propertyName, TypeDescriptionMetadata metadata);

	    void AddItemToCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item);

	    void ResetPropertyOnTarget(object container, string propertyName, TypeDescriptionMetadata propertyMetadata, object target);

	    void ReplaceItemInCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int newIndex, object item);
	    
	    void RemoveItemFromCollection(string propertyName, TypeDescriptionMetadata propertyMetadata, object target, int oldIndex);

	    void ReplaceRootItem(object container, string type, TypeDescriptionContext context, Action<bool> continueAction);

	    void RemoveRootItem(object container, TypeDescriptionContext context, Action<bool> continueAction);

	    void FlushChanges(object container);

	    /// <summary>
	    /// The method's result is delivered through the value callback rather than returned.
	    /// </summary>
	    void ExecuteMethod(object target, string methodName, object[] argumentValues, TypeDescriptionMetadata[] argumentMetadata, Action<object> value);

	    object SerializeBrush(object value);

	    object SerializeColor(object value);

	    object SerializeBrushCollection(object value);

	    object SerializePoint(object value);

	    object SerializeSize(object value);

	    object SerializeRect(object value);

	    object SerializeColorCollection(object value);

	    object SerializeTimespan(object value);

	    object SerializeDoubleCollection(object value);
    }
}
