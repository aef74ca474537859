/*
 * Builds the description of one method argument for a fluent method-call builder. Each As...
 * method overwrites the well-known type, the specific type, the external type name and the JSON
 * value, so only the last call before serialization counts. Argument, Return and Build only
 * forward to the owning builder, which lets a caller chain from this argument onward. ToJson turns
 * the stored state into an object with a knownType entry, the optional type-name entries and a
 * value entry. All numeric inputs, scalar or array, are widened to double before they are stored.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Link;
using System;


namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ComponentRendererMethodHelperArgumentBuilder
    {
        /// <summary>
        /// The owner is what Argument, Return and Build delegate to, so it must be non-null before
        /// any of them is called.
        /// </summary>
        private ComponentRendererMethodHelperBuilder _owner;

		/// <summary>
		/// The field holds the enum's zero value until an As... method runs, so ToJson on an
		/// argument that was never typed still writes whatever member that is.
		/// </summary>
		private TypeDescriptionWellKnownType _wellKnownType;
        private string _specificType;
        private string _specificExternalType;
        private string _collectionElementType;

        /// <summary>
        /// The value is a single value, an array or an object, depending on the last As... call. It
        /// is null before any such call, and ToJson then writes JSON null.
        /// </summary>
        private JsonDictionaryItem _value;

        /// <summary>
        /// The owner is stored without any check.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder(ComponentRendererMethodHelperBuilder owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Hands the chain back to the owner's Argument and returns whatever argument builder it
        /// gives. This builder's state stays as it was set.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder Argument()
        {
            return _owner.Argument();
        }

        /// <summary>
        /// Switches the chain to the owner's return builder, leaving this argument's stored type
        /// and value untouched.
        /// </summary>
        public ComponentRendererMethodHelperReturnBuilder Return()
        {
            return _owner.Return();
        }

        /// <summary>
        /// Delegates entirely to the owner's Build, so the string comes from the owner and not from
        /// this argument alone.
        /// </summary>
        public string Build()
        {
            return _owner.Build();
        }

        /// <summary>
        /// Number is the shared category for all scalar numeric kinds, and the C# kind survives
        /// only in the external type name. For example, AsInt(5) stores Number, external type "int"
        /// and the value 5.0.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsInt(int value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Number;
            _specificType = null;
            _specificExternalType = "int";
            _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)value };

            return this;
        }

        /// <summary>
        /// For arrays, knownType is just Array, and the element kind is carried by
        /// specificExternalType, here "int".
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsIntArray(int[] value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "int";
            
            // A null array becomes a single JSON null value rather than an array, while an empty
            // array gives an array with zero items. Serialized output therefore tells the two
            // cases apart.
            if (value == null)
            {
                _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
            }
            else
            {
                JsonDictionaryArray arr = new JsonDictionaryArray()
                {
                    Items = new JsonDictionaryItem[value.Length]
                };

                // Elements are converted one by one in their original order. For example, the
                // input {1, 2} becomes items 1.0 and 2.0.
                for (var i = 0; i < value.Length; i++)
                {
                    arr.Items[i] = new JsonDictionaryValue()
                    {
                        Type = JsonDictionaryValueType.NumberValue,
                        Value = (double)value[i]
                    };
                }

                _value = arr;
            }

            return this;
        }

        /// <summary>
        /// Same shape as AsInt, differing only in the external type name "double".
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsDouble(double value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Number;
            _specificType = null;
            _specificExternalType = "double";
            _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)value };

            return this;
        }

        public ComponentRendererMethodHelperArgumentBuilder AsDoubleArray(double[] value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "double";

            if (value == null)
            {
                _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
            }
            else
            {
                JsonDictionaryArray arr = new JsonDictionaryArray()
                {
                    Items = new JsonDictionaryItem[value.Length]
                };

                for (var i = 0; i < value.Length; i++)
                {
                    arr.Items[i] = new JsonDictionaryValue()
                    {
                        Type = JsonDictionaryValueType.NumberValue,
                        Value = (double)value[i]
                    };
                }

                _value = arr;
            }

            return this;
        }

        /// <summary>
        /// Every short converts to double exactly, so only the "short" external name separates it
        /// from AsInt.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsShort(short value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Number;
            _specificType = null;
            _specificExternalType = "short";
            _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)value };

            return this;
        }

        public ComponentRendererMethodHelperArgumentBuilder AsShortArray(short[] value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "short";

            if (value == null)
            {
                _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
            }
            else
            {
                JsonDictionaryArray arr = new JsonDictionaryArray()
                {
                    Items = new JsonDictionaryItem[value.Length]
                };

                for (var i = 0; i < value.Length; i++)
                {
                    arr.Items[i] = new JsonDictionaryValue()
                    {
                        Type = JsonDictionaryValueType.NumberValue,
                        Value = (double)value[i]
                    };
                }

                _value = arr;
            }

            return this;
        }
        /// <summary>
        /// Converting to double keeps only 53 bits of precision. Longs larger in size than 2^53 may
        /// change: for example, 9007199254740993 is stored as 9007199254740992.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsLong(long value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Number;
            _specificType = null;
            _specificExternalType = "long";
            _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)value };

            return this;
        }

        public ComponentRendererMethodHelperArgumentBuilder AsLongArray(long[] value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "long";

            if (value == null)
            {
                _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
            }
            else
            {
                JsonDictionaryArray arr = new JsonDictionaryArray()
                {
                    Items = new JsonDictionaryItem[value.Length]
                };

                for (var i = 0; i < value.Length; i++)
                {
                    arr.Items[i] = new JsonDictionaryValue()
                    {
                        Type = JsonDictionaryValueType.NumberValue,
                        Value = (double)value[i]
                    };
                }

                _value = arr;
            }

            return this;
        }

        /// <summary>
        /// Widening float to double is exact but exposes the binary value. For example, 0.1f is
        /// stored as about 0.10000000149011612, not 0.1.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsFloat(float value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Number;
            _specificType = null;
            _specificExternalType = "float";
            _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = (double)value };

            return this;
        }

        public ComponentRendererMethodHelperArgumentBuilder AsFloatArray(float[] value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "float";

            if (value == null)
            {
                _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
            }
            else
            {
                JsonDictionaryArray arr = new JsonDictionaryArray()
                {
                    Items = new JsonDictionaryItem[value.Length]
                };

                for (var i = 0; i < value.Length; i++)
                {
                    arr.Items[i] = new JsonDictionaryValue()
                    {
                        Type = JsonDictionaryValueType.NumberValue,
                        Value = (double)value[i]
                    };
                }

                _value = arr;
            }

            return this;
        }
        /// <summary>
        /// The enum's simple type name, without namespace, becomes specificType, and the value is
        /// sent as its ToString text. For example, typeof(DayOfWeek) with DayOfWeek.Monday gives
        /// "DayOfWeek" and "Monday". enumType is read before the null check on value, so it must be
        /// non-null even when value is null.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsEnum(System.Type enumType, object value)
        {
			_wellKnownType = TypeDescriptionWellKnownType.ExportedType;
			_specificType = enumType.Name;
            _specificExternalType = "string";

            if (value == null)
            {
                _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
            }
            else
            {
                _value = new JsonDictionaryValue()
                {
                    Type = JsonDictionaryValueType.StringValue,
                    Value = value.ToString()
                };
            }

            return this;
        }

        /// <summary>
        /// A null string becomes a JSON null value, while an empty string stays a string value
        /// holding "".
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsString(string value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.String;
            _specificType = null;
            _specificExternalType = "string";
            
            if (value == null)
            {
                _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
            }
            else
            {
                _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = value };
            }

            return this;
        }

        /// <summary>
        /// Unlike AsString, elements are not checked for null. A null element is stored as a string
        /// value whose Value is null, not as a null value.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsStringArray(string[] value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "string";
            
            if (value == null)
            {
                _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
            }
            else
            {
                JsonDictionaryArray arr = new JsonDictionaryArray()
                {
                    Items = new JsonDictionaryItem[value.Length]
                };

                for (var i = 0; i < value.Length; i++)
                {
                    arr.Items[i] = new JsonDictionaryValue()
                    {
                        Type = JsonDictionaryValueType.StringValue,
                        Value = value[i]
                    };
                }

                _value = arr;
            }

            return this;
        }

        /// <summary>
        /// The type name fills both the specific and external type entries. The value is not the
        /// object itself but a reference object holding refType "name" and the reference's Name as
        /// id.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsPublicTypeRef(string typeName, EmbeddedRefDescription refr)
        {
            _wellKnownType = TypeDescriptionWellKnownType.ExportedType;
            _specificType = typeName;
            _specificExternalType = typeName;

            // When refr is null, the type name is still recorded and only the value becomes JSON
            // null.
            if (refr == null)
            {
                _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
            }
            else
            {
                // The reference object has the same refType and id shape that AsMethodRef builds.
                var obj = new JsonDictionaryObject();
                obj["refType"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = (string)"name" };
                obj["id"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = refr.Name };
                
                _value = obj;
            }

            return this;
        }

        /// <summary>
        /// No external type name is set, so ToJson emits neither type-name entry. The point is read
        /// directly, so it must be non-null.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsPoint(PointDescription point)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Point;
            _specificType = null;
            _specificExternalType = null;

            var obj = new JsonDictionaryObject();
            obj["x"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = point.X };
            obj["y"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = point.Y };

            _value = obj;

            return this;
        }

        /// <summary>
        /// Width and height are copied as they stand, with no check for negative values. A null
        /// size cannot be handled.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsSize(SizeDescription size)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Size;
            _specificType = null;
            _specificExternalType = null;

            var obj = new JsonDictionaryObject();
            obj["width"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = size.Width };
            obj["height"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = size.Height };

            _value = obj;

            return this;
        }

        /// <summary>
        /// The rectangle is stored as left, top, width and height, not as right and bottom edges,
        /// and rect must be non-null.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsRect(RectDescription rect)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Rect;
            _specificType = null;
            _specificExternalType = null;

            var obj = new JsonDictionaryObject();
            obj["left"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = rect.Left };
            obj["top"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = rect.Top };
            obj["width"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = rect.Width };
            obj["height"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NumberValue, Value = rect.Height };

            _value = obj;

            return this;
        }

        /// <summary>
        /// The name is wrapped in a reference object with refType "name". A null refName is stored
        /// as a string value holding null, rather than as a JSON null value.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsMethodRef(string refName)
        {
            _wellKnownType = TypeDescriptionWellKnownType.MethodRef;
            _specificType = null;
            _specificExternalType = null;

            var obj = new JsonDictionaryObject();
            obj["refType"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = (string)"name" };
            obj["id"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.StringValue, Value = refName };

            _value = obj;

            return this;
        }

        /// <summary>
        /// The external name is "boolean", not the C# keyword "bool".
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsBool(bool value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Boolean;
            _specificType = null;
            _specificExternalType = "boolean";
            _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.BooleanValue, Value = value };

            return this;
        }

        /// <summary>
        /// The same null-versus-empty rule as the other array methods applies, with each element
        /// stored as a boolean value.
        /// </summary>
        public ComponentRendererMethodHelperArgumentBuilder AsBoolArray(bool[] value)
        {
            _wellKnownType = TypeDescriptionWellKnownType.Array;
            _specificType = null;
            _specificExternalType = "boolean";

            if (value == null)
            {
                _value = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
            }
            else
            {
                JsonDictionaryArray arr = new JsonDictionaryArray()
                {
                    Items = new JsonDictionaryItem[value.Length]
                };

                for (var i = 0; i < value.Length; i++)
                {
                    arr.Items[i] = new JsonDictionaryValue()
                    {
                        Type = JsonDictionaryValueType.BooleanValue,
                        Value = value[i]
                    };
                }

                _value = arr;
            }

            return this;
        }

        /// <summary>
        /// Produces the serialized form of this argument. For example, after AsInt(3) it yields
        /// knownType "Number", specificExternalType "int" and value 3.0, with no specificType key
        /// because that field is null. The type-name keys appear only when their fields are
        /// non-null.
        /// </summary>
        internal JsonDictionaryItem ToJson()
        {
            JsonDictionaryObject result = new JsonDictionaryObject();
            
            // The enum member's name, from ToString, is written as knownType, so renaming a member
            // changes the output.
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
            
            // The value key is always present. An argument that was never given a value gets an
            // explicit JSON null.
            if (_value != null)
			{
                // The stored item is placed in the result by reference, so calling ToJson twice
                // puts the same item object into both results.
                result["value"] = _value;
            }
            else
            {
                result["value"] = new JsonDictionaryValue() { Type = JsonDictionaryValueType.NullValue, Value = null };
            }

            return result;
        }
    }
}
