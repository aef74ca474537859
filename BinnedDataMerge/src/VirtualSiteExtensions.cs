using System;
using System.Globalization;
using System.Linq;

namespace Telnetix.Device.DataCollection
{
    /// <summary>
    /// Provides support methods to convert between virtual site and flattened virtual site objects
    /// </summary>
    public static class VirtualSiteExtensions
    {
        /// <summary>
        /// Converts a virtual site object to a flattened virtual site.
        /// </summary>
        /// <param name="virtualSite">The virtual site to convert.</param>
        /// <returns>Returns a flattened virtual site derived from provided virtual site.</returns>
        public static FlattenedVirtualSite ToFlattenedVirtualSite(this IVirtualSite virtualSite)
        {
            if (virtualSite == null)
            {
                throw new ArgumentNullException("virtualSite", "Cannot convert null to a FlattenedVirtualSite.");
            }

            // We'll handle at most 2 sources at this time...
            FlattenedVirtualSite flattedVirtualSite = new FlattenedVirtualSite()
            {
                DestinationSite = virtualSite.SiteId,
                DestinationStation = virtualSite.StationNumber
            };

            if (virtualSite.SourceSites.Count > 0)
            {
                SourceSite sourceSite = virtualSite.SourceSites[ 0 ];
                flattedVirtualSite.Source1Site = sourceSite.SiteId;
                flattedVirtualSite.Source1Station = sourceSite.StationNumber;
                flattedVirtualSite.Source1Map = GetSourceMap( sourceSite );
            }
            if (virtualSite.SourceSites.Count > 1)
            {
                SourceSite sourceSite = virtualSite.SourceSites[ 1 ];
                flattedVirtualSite.Source2Site = sourceSite.SiteId;
                flattedVirtualSite.Source2Station = sourceSite.StationNumber;
                flattedVirtualSite.Source2Map = GetSourceMap( sourceSite );
            }

            return flattedVirtualSite;
        }

        private static string GetSourceMap(SourceSite sourceSite)
        {
            string sourceArraysAsString = string.Join( ";", sourceSite.DestinationArray );
            string sourceChannelsAsString = string.Join( ";", sourceSite.DestinationChannel );
            string flattenedSourceMap = sourceArraysAsString + ":" + sourceChannelsAsString;

            return flattenedSourceMap;
        }

        /// <summary>
        /// Helper methods to decode a flattened source map and update that site's
        /// destination arrays and channels in the current virtual site.
        /// </summary>
        /// <param name="newVirtualSite">Reference to a new virtual site object</param>
        /// <param name="flattenedVirtualSite">Flattened virtual site values to load into the virtual site object.</param>
        /// <returns>Returns the virtual site reference containing all mappings from the flattened source map.</returns>
        /// <exception cref="ArgumentNullException">Thrown if flatted virtual site input argument is null.</exception>
        /// <exception cref="ArgumentException">Thrown if the destination array and channel formats do not match a specific pattern.</exception>
        public static VirtualSite PopulatedFromFlattenedSite(this VirtualSite newVirtualSite, FlattenedVirtualSite flattenedVirtualSite)
        {
            if (newVirtualSite == null) throw new ArgumentNullException( "newVirtualSite", "Cannot populate a null virtual site" );
            if (flattenedVirtualSite == null) throw new ArgumentNullException( "flattenedVirtualSite", "Cannot populate virtual site from a null FlattenedVirtualSite" );

            newVirtualSite.SiteId = flattenedVirtualSite.DestinationSite;
            newVirtualSite.StationNumber = flattenedVirtualSite.DestinationStation;

            if (RequiredSite1FieldsPresent( flattenedVirtualSite ))
            {
                SourceSite site1 = new SourceSite
                {
                    SiteId = flattenedVirtualSite.Source1Site,
                    StationNumber = flattenedVirtualSite.Source1Station
                };
                DecodeMapping( flattenedVirtualSite.Source1Map, site1 );
                UpdateVirtualSiteToAddSource( newVirtualSite, site1 );
            }

            if (RequiredSite2FieldsPresent( flattenedVirtualSite ))
            {
                SourceSite site2 = new SourceSite()
                {
                    SiteId = flattenedVirtualSite.Source2Site,
                    StationNumber = flattenedVirtualSite.Source2Station
                };
                DecodeMapping( flattenedVirtualSite.Source2Map, site2 );
                UpdateVirtualSiteToAddSource( newVirtualSite, site2 );
            }

            return newVirtualSite;
        }

        private static void UpdateVirtualSiteToAddSource(VirtualSite newVirtualSite, SourceSite sourceSite)
        {
            newVirtualSite.SourceSites.Add( sourceSite );
            int requiredArrayForSiteSource = sourceSite.DestinationArray.DefaultIfEmpty( -1 ).Max() + 1;
            if (newVirtualSite.Arrays < requiredArrayForSiteSource) newVirtualSite.Arrays = requiredArrayForSiteSource;

            int requiredChannelForSiteSource = sourceSite.DestinationChannel.DefaultIfEmpty( -1 ).Max() + 1;
            if (newVirtualSite.Channels < requiredChannelForSiteSource) newVirtualSite.Channels = requiredChannelForSiteSource;
        }

        private static void DecodeMapping(string sourceMap, SourceSite sourceSite)
        {
            if (string.IsNullOrEmpty( sourceMap )) return;
            string[] sourceGroupings = sourceMap.Split( ':' );
            if (sourceGroupings.Length != 2) throw new ArgumentException( "Source to destination mapping does not match expected format.", "sourceMap" );

            int[] destinationArrays = sourceGroupings[ 0 ].Split( new[] { ';' }, StringSplitOptions.RemoveEmptyEntries ).Select( s => int.Parse( s, CultureInfo.InvariantCulture ) ).ToArray();
            sourceSite.DestinationArray = destinationArrays;

            int[] destinationChannels = sourceGroupings[1].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            sourceSite.DestinationChannel = destinationChannels;
        }

        private static bool RequiredSite1FieldsPresent(FlattenedVirtualSite flattenedVirtualSite)
        {
            return (!string.IsNullOrEmpty( flattenedVirtualSite.Source1Site )
                    && !string.IsNullOrEmpty( flattenedVirtualSite.Source1Station ));
        }

        private static bool RequiredSite2FieldsPresent(FlattenedVirtualSite flattenedVirtualSite)
        {
            return (!string.IsNullOrEmpty( flattenedVirtualSite.Source2Site )
                    && !string.IsNullOrEmpty( flattenedVirtualSite.Source2Station ));
        }
    }
}
