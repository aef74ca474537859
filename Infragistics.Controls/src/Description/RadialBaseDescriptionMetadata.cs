/*
 * Builds the RadialBase metadata on top of the marker series entries and registers it under
 * RadialBase without a description constructor. Its EnsureMetadata also registers the metadata
 * types for the two style event arguments, so registering RadialBase brings them in as well.
 */
using Infragistics.Controls;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    public class RadialBaseDescriptionMetadata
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
            // These nested registrations run only on the path where HasMetadata returned false,
            // straight after MarkSeen.
            Infragistics.Controls.Description.AssigningRadialStyleEventArgsDescriptionMetadata.Register(context);
            Infragistics.Controls.Description.AssigningRadialMarkerStyleEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            Infragistics.Controls.Description.MarkerSeriesDescriptionMetadata.FillMetadata(metadata);
            
            metadata["IsCustomRadialStyleAllowed"] = "Boolean";
            metadata["IsCustomRadialMarkerStyleAllowed"] = "Boolean";
            metadata["AngleAxisRef"] = "(w:AngleAxis,wf:AngleAxis)DataRef::object";
            metadata["AngleAxisRef@nameBinding"] = "true";
            metadata["ValueAxisRef"] = "(w:ValueAxis,wf:ValueAxis)DataRef::object";
            metadata["ValueAxisRef@nameBinding"] = "true";
            metadata["ClipSeriesToBounds"] = "Boolean";
            // Each event reference is stored as an EventRef type string ending in the camel-case
            // event name.
            metadata["AssigningRadialStyleRef"] = "EventRef::assigningRadialStyle";
            metadata["AssigningRadialMarkerStyleRef"] = "EventRef::assigningRadialMarkerStyle";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Only metadata is registered here; there is no RegisterDescriptionConstructor call
            // for the abstract RadialBase type.
            context.Register("RadialBase", _metadata);
        }
    }
}
