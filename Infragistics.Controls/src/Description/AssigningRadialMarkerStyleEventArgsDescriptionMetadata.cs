/*
 * Builds and registers the property-type table for the concrete radial marker style event args
 * description. The type adds no entries of its own, so its table holds exactly the entries of the
 * radial style base table. Register fills the shared static table on first use, checks and marks
 * it on the context, then registers a factory and the table under one type name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description 
{
    public class AssigningRadialMarkerStyleEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata; 
        private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>(); 
                // FillMetadata runs only while the field is null, so the table is filled once per
                // process and the same instance is handed to every context afterwards.
                AssigningRadialMarkerStyleEventArgsDescriptionMetadata.FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            AssigningRadialStyleEventArgsBaseDescriptionMetadata.FillMetadata(metadata);
            return;
        }
        public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
        {
            AssigningRadialMarkerStyleEventArgsDescriptionMetadata.EnsureMetadata(context);
            // Concrete types get a factory here; the abstract base metadata classes register only
            // their table.
            context.RegisterDescriptionConstructor("AssigningRadialMarkerStyleEventArgs", () => new  Infragistics.Controls.Description.AssigningRadialMarkerStyleEventArgsDescription());
            context.Register("AssigningRadialMarkerStyleEventArgs", AssigningRadialMarkerStyleEventArgsDescriptionMetadata._metadata);
        }
    }
}
