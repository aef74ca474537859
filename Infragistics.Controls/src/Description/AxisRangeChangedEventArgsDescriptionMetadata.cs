/*
 * Lazily builds a static dictionary of the four range properties, all typed "Number:double", and
 * registers it with a factory under "AxisRangeChangedEventArgs". The dictionary is shared by every
 * context, and MarkSeen is called only when HasMetadata reports it absent.
 */
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
	public class AxisRangeChangedEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (AxisRangeChangedEventArgsDescriptionMetadata._metadata == null)
			{
				AxisRangeChangedEventArgsDescriptionMetadata._metadata = new Dictionary<string, string>();
				AxisRangeChangedEventArgsDescriptionMetadata.FillMetadata(AxisRangeChangedEventArgsDescriptionMetadata._metadata);
			}
			// When the context already has this dictionary, only MarkSeen is skipped; Register
			// still goes on to register the constructor and the metadata.
			if (context.HasMetadata(AxisRangeChangedEventArgsDescriptionMetadata._metadata))
			{
				return;
			}
			context.MarkSeen(AxisRangeChangedEventArgsDescriptionMetadata._metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
    {
			metadata["OldMinimumValue"] = "Number:double";
			metadata["MinimumValue"] = "Number:double";
			metadata["OldMaximumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
		}

public static void Register(TypeDescriptionContext context)
		{
			AxisRangeChangedEventArgsDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("AxisRangeChangedEventArgs", () =>
			{ 
				return new AxisRangeChangedEventArgsDescription();
			});
			context.Register("AxisRangeChangedEventArgs", _metadata);
		}
	}
} // Infragistics.Controls.Description
