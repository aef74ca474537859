/*
 * Supplies the property table and constructor for ArcGIS Online map imagery descriptions. The
 * static table is filled once, on the first EnsureMetadata call, and the same dictionary is reused
 * for every context. Register must run EnsureMetadata before it reads _metadata, otherwise the
 * table would still be null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    public class ArcGISOnlineMapImageryDescriptionMetadata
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
            // The base imagery entries are written first, so any key repeated below overwrites the
            // inherited type string.
            GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);
            metadata["MapServerUri"] = "String";
            metadata["UserName"] = "String";
            metadata["Password"] = "String";
            metadata["UserToken"] = "String";
            metadata["IsMapPublic"] = "Boolean";
            // Unlike the String and Boolean entries, the int property carries a colon-separated
            // qualifier after Number.
            metadata["DefaultTokenTimeout"] = "Number:int";
            metadata["TokenGenerationEndPoint"] = "String";
            metadata["RefererUri"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ArcGISOnlineMapImagery", () => { return new ArcGISOnlineMapImageryDescription(); });
			context.Register("ArcGISOnlineMapImagery", _metadata);
        }
    }
}
