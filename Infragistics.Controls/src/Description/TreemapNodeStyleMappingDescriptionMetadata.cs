/*
 * Builds, once, a static table for TreemapNodeStyleMappingDescription and registers it with a
 * factory under TreemapNodeStyleMapping. The table starts from the node style keys and then adds
 * the mapping keys, which mirrors the class inheritance.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class TreemapNodeStyleMappingDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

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

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		// Must come first: the node style keys are copied in before the mapping keys, so a mapping
		// key with the same name would replace the base entry.
		Infragistics.Controls.Description.TreemapNodeStyleDescriptionMetadata.FillMetadata(metadata);
		metadata["TargetType"] = "ExportedType:string:TreemapNodeStyleMappingTargetType";
		metadata["TargetType@names"] = "All;Parent;Child";
		metadata["MinimumValue"] = "Number:double";
		metadata["MaximumValue"] = "Number:double";
		metadata["Value"] = "Unknown";
		metadata["MappingMode"] = "ExportedType:string:TreemapValueMappingMode";
		metadata["MappingMode@names"] = "Sum;Value;CustomValue";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("TreemapNodeStyleMapping", () => { return new TreemapNodeStyleMappingDescription(); });
			context.Register("TreemapNodeStyleMapping", _metadata);
		}
	}
}
