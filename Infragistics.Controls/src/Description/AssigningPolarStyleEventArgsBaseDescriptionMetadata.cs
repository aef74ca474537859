/*
 * Builds the polar style base property table by copying the series style base table, once, into a
 * static dictionary. The table is marked seen on the context if it is not known yet, and is
 * registered by name.
 */
using System.Collections.Generic;
using System.Web;

namespace Infragistics.Controls.Description
{
    public class AssigningPolarStyleEventArgsBaseDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

			if (context.HasMetadata( _metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
		}
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            AssigningSeriesStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			// No description constructor is registered here, matching the abstract description
			// class, which cannot be instantiated.
			context.Register("AssigningPolarStyleEventArgsBase", _metadata);
        }
    }
}
