namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using Infragistics.Models;

    /// <summary>
    /// Register this class to provide description metadata for the <see cref="Infragistics.Controls.Description.BingMapsMapImageryDescription"/> class.
    /// </summary>
    public class BingMapsMapImageryDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (BingMapsMapImageryDescriptionMetadata._metadata == null)
            {
                BingMapsMapImageryDescriptionMetadata._metadata = new Dictionary<string, string>();
BingMapsMapImageryDescriptionMetadata.FillMetadata(BingMapsMapImageryDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);

			metadata["IsInitialized"] = @"Boolean";
			metadata["IsDeferredLoad"] = @"Boolean";
			metadata["TilePath"] = @"String";
			metadata["ActualTilePath"] = @"String";
			metadata["SubDomains"] = @"Collection:String:SubDomainsCollection:String";
			metadata["ActualSubDomains"] = @"Collection:String:SubDomainsCollection:String";
			metadata["BingImageryRestUri"] = @"String";
			metadata["ActualBingImageryRestUri"] = @"String";
			metadata["CultureName"] = @"String";
			metadata["ApiKey"] = @"String";
			metadata["ImageryStyle"] = @"ExportedType:string:BingMapsImageryStyle";
			metadata["ImageryStyle@names"] = @"Aerial;AerialWithLabels;Road;CanvasDark;CanvasLight;CanvasGray";
        }

        /// <summary>
        /// Registers this type in the given context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            BingMapsMapImageryDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("BingMapsMapImagery", () => { return new BingMapsMapImageryDescription(); });
            context.Register("BingMapsMapImagery", BingMapsMapImageryDescriptionMetadata._metadata);
        }
}}
