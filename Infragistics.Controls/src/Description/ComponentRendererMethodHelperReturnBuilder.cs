/*
 * Describes a method's return type for the same fluent builder as the argument builder. Each As...
 * method overwrites the well-known type, the specific type and the external type name, and no
 * value is kept because a return only declares a type. Argument, Return and Build forward to the
 * owning builder, so a chain can continue from here. ToJson writes knownType and any non-null
 * type-name entries, and unlike the argument builder it writes no value key.
 */
using Infragistics.Controls.Charts;
using System;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ComponentRendererMethodHelperReturnBuilder
    {
        /// <summary>
        /// The owner must be non-null before Argument, Return or Build is called, because each of
        /// them dereferences it.
        /// </summary>
        private ComponentRendererMethodHelperBuilder _owner;
		
        /// <summary>
        /// The field stays at the enum's zero value until an As... method runs. ToJson then writes
        /// that member's name whatever it is, for example when no As... call was made.
        /// </summary>
        private TypeDescriptionWellKnownType _wellKnownType;
        private string _specificType;
        private string _specificExternalType;
        private string _collectionElementType;

        public ComponentRendererMethodHelperReturnBuilder(ComponentRendererMethodHelperBuilder owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Moves the chain back to argument building through the owner, leaving this return
        /// description as it was set.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder Argument()
        {
            return _owner.Argument();
        }

        public ComponentRendererMethodHelperReturnBuilder Return()
        {
            return _owner.Return();
        }

        public string Build()
        {
            return _owner.Build();
        }

        /// <summary>
        /// Numeric returns share the Number category, and the C# kind is kept only as the external
        /// name, here "int".
        /// </summary>
        public ComponentRendererMethodHelperReturnBuilder AsInt()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Number;
            _specificType = null;
            _specificExternalType = "int";

            return this;
        }

        /// <summary>
        /// The Array category carries no element kind of its own. The element kind "int" travels in
        /// specificExternalType.
        /// </summary>
        public ComponentRendererMethodHelperReturnBuilder AsIntArray()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "int";

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsDouble()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Number;
            _specificType = null;
            _specificExternalType = "double";

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsDoubleArray()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "double";

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsShort()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Number;
            _specificType = null;
            _specificExternalType = "short";

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsShortArray()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "short";

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsLong()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Number;
            _specificType = null;
            _specificExternalType = "long";

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsLongArray()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "long";

            return this;
        }

        /// <summary>
        /// Records the Number category with the external name "float".
        /// </summary>
        public ComponentRendererMethodHelperReturnBuilder AsFlout()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Number;
            _specificType = null;
            _specificExternalType = "float";

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsFloatArray()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "float";

            return this;
        }

        /// <summary>
        /// Only the enum's simple type name is used, and enumType must be non-null because its Name
        /// is read directly.
        /// </summary>
        public ComponentRendererMethodHelperReturnBuilder AsEnum(System.Type enumType)
        {
            _wellKnownType = TypeDescriptionWellKnownType.ExportedType;
            _specificType = enumType.Name;
            _specificExternalType = "string";

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsString()
        {
            _wellKnownType = TypeDescriptionWellKnownType.String;
            _specificType = null;
            _specificExternalType = "string";

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsStringArray()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "string";

            return this;
        }

        /// <summary>
        /// The same type name is used as both the specific and the external type, as in the
        /// argument builder's AsPublicTypeRef.
        /// </summary>
        public ComponentRendererMethodHelperReturnBuilder AsPublicTypeRef(string typeName)
        {
            _wellKnownType = TypeDescriptionWellKnownType.ExportedType;
            _specificType = typeName;
            _specificExternalType = typeName;

            return this;
        }

        /// <summary>
        /// Point, Size, Rect and MethodRef clear both type names, so ToJson writes only knownType
        /// for them.
        /// </summary>
        public ComponentRendererMethodHelperReturnBuilder AsPoint()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Point;
            _specificType = null;
            _specificExternalType = null;

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsSize()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Size;
            _specificType = null;
            _specificExternalType = null;

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsRect()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Rect;
            _specificType = null;
            _specificExternalType = null;

            return this;
        }

        public ComponentRendererMethodHelperReturnBuilder AsMethodRef()
        {
            _wellKnownType = TypeDescriptionWellKnownType.MethodRef;
            _specificType = null;
            _specificExternalType = null;

            return this;
        }

        /// <summary>
        /// The external name is "boolean", matching the argument builder.
        /// </summary>
        public ComponentRendererMethodHelperReturnBuilder AsBool()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Boolean;
            _specificType = null;
            _specificExternalType = "boolean";

            return this;
        }

        /// <summary>
        /// Serializes only the declared type. For example, after AsString it yields knownType
        /// "String" and specificExternalType "string", with no specificType key.
        /// </summary>
        internal JsonDictionaryItem ToJson()
        {
            JsonDictionaryObject result = new JsonDictionaryObject();

            result["knownType"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = (string)_wellKnownType.ToString() };
            
            if (_specificType != null)
            {
                result["specificType"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = (string)_specificType };
            }
            
            if (_specificExternalType != null)
            {
                result["specificExternalType"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = (string)_specificExternalType };
            }
            
            if (_collectionElementType != null)
            {
                result["collectionElementType"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = (string)_collectionElementType };
            }
            
            // No value entry is written, since a return builder stores no value.
            return result;
        }

        /// <summary>
        /// Void clears both type names, so the serialized return holds only knownType.
        /// </summary>
        public ComponentRendererMethodHelperReturnBuilder AsVoid()
        {
            _wellKnownType = TypeDescriptionWellKnownType.Void;
            _specificType = null;
            _specificExternalType = null;

            return this;
        }
    }
}
