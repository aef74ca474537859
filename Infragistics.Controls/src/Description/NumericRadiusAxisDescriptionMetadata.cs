/*
 * Builds the NumericRadiusAxis type table once, from the NumericAxisBase entries plus the two
 * scale entries, and registers it with a constructor on a TypeDescriptionContext. Register calls
 * EnsureMetadata first, which fills the static table on first use and calls MarkSeen only when the
 * context's HasMetadata returns false.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class NumericRadiusAxisDescriptionMetadata
	{
        static Dictionary<string,string> _metadata;

        static void EnsureMetadata(TypeDescriptionContext context)
        {
        	if (_metadata == null)
            {
                _metadata = new Dictionary<string,string>();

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
			NumericAxisBaseDescriptionMetadata.FillMetadata(metadata);

			metadata["RadiusExtentScale"] = "Number:double";
			metadata["InnerRadiusExtentScale"] = "Number:double";
		}
		
		public static void Register(TypeDescriptionContext context)
        {
        	EnsureMetadata(context);

			context.RegisterDescriptionConstructor("NumericRadiusAxis", () => new NumericRadiusAxisDescription() );

            context.Register("NumericRadiusAxis", _metadata);
        }
	}
}
