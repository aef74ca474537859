/*
 * Registers polar marker style event arguments. The static property table is filled once from the
 * polar style base table and is marked seen on the context if the context does not know it yet.
 * Register then records a constructor and that table under the AssigningPolarMarkerStyleEventArgs
 * name.
 */
using System.Collections.Generic;
using System.Web;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    public class AssigningPolarMarkerStyleEventArgsDescriptionMetadata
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
            // No entries of its own are added, so this table holds exactly the entries of the
            // polar style base table.
            AssigningPolarStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("AssigningPolarMarkerStyleEventArgs", () => { return new AssigningPolarMarkerStyleEventArgsDescription(); });
			context.Register("AssigningPolarMarkerStyleEventArgs", _metadata);
        }
    }
}
