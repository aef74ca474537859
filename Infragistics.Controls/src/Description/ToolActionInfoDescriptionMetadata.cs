/*
 * Builds the property-type map for ToolActionInfo and registers it with a context. The
 * GroupHeader, IconButton, Label and NumberInput info metadata classes start their own maps by
 * calling the FillMetadata here. Unlike those classes, EnsureMetadata here calls Register again
 * after MarkSeen, so the first Register call nests a second one before it continues with its own
 * constructor and type registration.
 */
#pragma warning disable 1591

namespace Infragistics.Controls.Description
{
	public class ToolActionInfoDescriptionMetadata
	{
		static System.Collections.Generic.Dictionary<string, string> _metadata;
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
			context.MarkSeen(_metadata);
			
			// Register re-enters EnsureMetadata, and only the HasMetadata early return ends that
			// recursion, so this call must stay after MarkSeen.
			Register(context);
			
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Records the static __marshalByValue field as a Boolean entry; derived info maps
			// inherit it by chaining to this method.
			metadata["__marshalByValue"] = "Boolean";
			metadata["ParentId"] = "String";
			metadata["CommandId"] = "String";
			metadata["CommandArgument"] = "String";
			metadata["CommandArgumentValueRef"] = "(w:CommandArgumentValue,wf:CommandArgumentValue)DataRef";
			metadata["PaddingLeft"] = "Number:double";
			metadata["PaddingRight"] = "Number:double";
			metadata["PaddingBottom"] = "Number:double";
			metadata["PaddingTop"] = "Number:double";
			metadata["Name"] = "String";
			metadata["Title"] = "String";
			metadata["Subtitle"] = "String";
			metadata["IconName"] = "String";
			metadata["IconCollectionName"] = "String";
			metadata["IconViewBoxLeft"] = "Number:double";
			metadata["IconViewBoxTop"] = "Number:double";
			metadata["IconViewBoxWidth"] = "Number:double";
			metadata["IconViewBoxHeight"] = "Number:double";
			metadata["IsDisabled"] = "Boolean";
			metadata["IsHighlighted"] = "Boolean";
			metadata["TextColor"] = "String";
			metadata["DisabledTextColor"] = "String";
			metadata["CloseOnExecute"] = "Boolean";
			// The element type is ToolActionInfoDescription itself, matching the recursive Actions
			// property.
			metadata["Actions"] = "Array:ToolActionInfoDescription:ToolActionInfo";
		}

		public static new void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);context.RegisterDescriptionConstructor("ToolActionInfo", () =>
			{
				return new Infragistics.Controls.Description.ToolActionInfoDescription ();
			});
			
			context.Register("ToolActionInfo", _metadata);
		}

		
	}
}

#pragma warning restore 1591
