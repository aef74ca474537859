/*
 * Builds the property description's metadata dictionary once per process and registers it with a
 * context under PropertyEditorPropertyDescription, along with a factory. Unlike the simpler
 * metadata classes, EnsureMetadata also registers four more types after marking this dictionary
 * seen: the description object type and the three event argument types. As a result, one Register
 * call here also brings in the types that these entries refer to.
 */
namespace Infragistics.Controls.Description;

public class PropertyEditorPropertyDescriptionDescriptionMetadata
{
    private static  System.Collections.Generic.Dictionary<string, string> _metadata;
    
    private static void EnsureMetadata(TypeDescriptionContext context)
    {
        if (_metadata == null)
        {
            _metadata = new System.Collections.Generic.Dictionary<string, string>();
            FillMetadata(_metadata);
        }
        if (context.HasMetadata(_metadata))
        {
            return;
        }
        // MarkSeen comes before the four nested Register calls, so if any of them leads back here,
        // the HasMetadata check above can stop it. When that check returns early, the nested calls
        // are skipped as well.
        context.MarkSeen(_metadata);
        PropertyEditorDescriptionObjectDescriptionMetadata.Register(context);
        PropertyEditorPropertyDescriptionButtonClickEventArgsDescriptionMetadata.Register(context);
        PropertyEditorPropertyDescriptionChangedEventArgsDescriptionMetadata.Register(context);
        PropertyEditorPropertyDescriptionTargetPropertyUpdatingEventArgsDescriptionMetadata.Register(context);
    }
    
    internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
    {
        metadata["PropertyPath"] = "String";
        metadata["Label"] = "String";
        metadata["ValueType"] = "ExportedType:string:PropertyEditorValueType";
        // An extra key beside ValueType that holds 24 semicolon-separated names. It matches no
        // property of the description class.
        metadata["ValueType@names"] = "Unhandled;Number;StringValue;Date;Brush;Color;BrushCollection;Boolean1;SubType;Collection;Array;Point;Size;Rect;ColorCollection;EnumValue;MethodRef;EventRef;DataRef;TimeSpan;Button;Slider;TemplateRef;DoubleCollection";
        metadata["PropertyDescriptionType"] = "String";
        metadata["ShouldOverrideDefaultEditor"] = "Boolean";
        metadata["ElementDescriptionType"] = "String";
        metadata["DropDownNames"] = "Array:string";
        metadata["DropDownValues"] = "Array:string";
        metadata["PrimitiveValue"] = "Unknown";
        metadata["Min"] = "Number:double";
        metadata["EditorWidth"] = "Number:double";
        metadata["LabelWidth"] = "Number:double";
        metadata["Max"] = "Number:double";
        metadata["Step"] = "Number:double";
        metadata["ComplexValue"] = "ExportedType:PropertyEditorDescriptionObject";
        metadata["ComplexValues"] = "Collection:PropertyEditorDescriptionObject:PropertyEditorDescriptionObjectCollection:PropertyEditorDescriptionObject";
        // Typed as a collection of this same type, matching the self-referencing Properties
        // property.
        metadata["Properties"] = "Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
        // Event refs are written as EventRef:: plus the event name; for example, ButtonClickedRef
        // becomes EventRef::buttonClicked.
        metadata["ButtonClickedRef"] = "EventRef::buttonClicked";
        metadata["ChangedRef"] = "EventRef::changed";
        metadata["TargetPropertyUpdatingRef"] = "EventRef::targetPropertyUpdating";
    }
    
    public static void Register(TypeDescriptionContext context)
    {
        // This must run first so that _metadata is built before it is passed to context.Register.
        EnsureMetadata(context);
        context.RegisterDescriptionConstructor("PropertyEditorPropertyDescription", () => { 
            return new PropertyEditorPropertyDescriptionDescription();
        });
        
        context.Register("PropertyEditorPropertyDescription", _metadata);
    }
}
