/*
 * Describes one physical source site: its site and station IDs, and how its arrays and channels
 * map onto the slots of the combined virtual site. In DestinationArray and DestinationChannel, the
 * position is the source index and the value is the destination index, with -1 meaning the source
 * entry is dropped. CreateFromFile builds a one-to-one mapping from a data file's header and
 * studies. Equality, ordering and hashing use only the two IDs, so a throwaway `new
 * SourceSite(site, station)` finds the configured entry through IndexOf or Contains whatever its
 * mappings hold.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Exortech.NetReflector;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Telnetix.Device.DataCollection.Properties;

namespace Telnetix.Device.DataCollection
{
    /// <summary>
    /// A site from which data is to be retrieved.
    /// </summary>
    [ReflectorType("SourceSite")]
    public class SourceSite
    {
        /// <summary>
        /// Shared by the parameterless constructor and the DefaultValue attribute on SiteId, so
        /// both name the same default.
        /// </summary>
        private const string DefaultSiteId = "000000000000";    // string holding number zero 12 times
        private const string DefaultStationId = "000000000000"; // string holding number zero 12 times
        /// <summary>
        /// Initializes a new instance of the <see cref="SourceSite"/> class.
        /// </summary>
        public SourceSite() : this(DefaultSiteId, DefaultStationId)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SourceSite"/> class using the specified site and station IDs.
        /// </summary>
        /// <param name="site">The site ID.</param>
        /// <param name="station">The station ID.</param>
        public SourceSite(string site, string station)
        {
            SiteId = site;
            StationNumber = station;
            // Empty rather than null mappings let NumberOfArrays and NumberOfChannels read 0 and
            // let their setters copy from an existing array.
            DestinationArray = Array.Empty<int>();
            DestinationChannel = Array.Empty<int>();
        }

        /// <summary>
        /// This site's ID.
        /// </summary>
        [ReflectorProperty("Site")]
        [DefaultValue(DefaultSiteId)]
        public string SiteId { get; set; }

        /// <summary>
        /// This site's station ID.
        /// </summary>
        [ReflectorProperty("Station")]
        [DefaultValue(DefaultStationId)]
        public string StationNumber { get; set; }

   

        /// <summary>
        /// Compares this instance's <see cref="SiteId"/> and <see cref="StationNumber"/> to another instance's or an object's.
        /// </summary>
        /// <param name="site">The object or instance to compare to.</param>
        /// <returns></returns>
        public int CompareTo(object site)
        {
            // Any argument that is not a SourceSite, null included, becomes null here and throws,
            // so ordering against other types is never possible.
            var otherSite = site as SourceSite;
            if (otherSite == null)
            {
                throw new ArgumentNullException(nameof(site), Resources.SourceSiteExpected);
            }
            // Ordinal comparison is case-sensitive and culture-independent; sites are ordered by
            // SiteId first, and StationNumber only breaks ties.
            var result = string.CompareOrdinal(SiteId, otherSite.SiteId);
            if (result == 0)
            {
                result = string.CompareOrdinal(StationNumber, otherSite.StationNumber);
            }
            return result;
        }

        /// <summary>
        /// The mapping of this source site's arrays to destination arrays.
        /// </summary>
        /// <remarks>
        /// Each member of the array represents the destination array to put source array [index] data.
        /// If this member is -1 the arry is considered "Not used" and discarded.
        /// </remarks>
        [ReflectorArray("ArrayMapping")]
        public int[] DestinationArray { get; set; }

        /// <summary>
        /// The mapping of this source site's channels to destination channels.
        /// </summary>
        /// <remarks>
        /// Each member of the array represents the destination channels to put source channel [index] data.
        /// If this member is -1 the channel is considered "Not used" and discarded.
        /// </remarks>
        [ReflectorArray("ChannelMapping")]
        public int[] DestinationChannel { get; set; }

        /// <summary>
        /// Gets or sets the number of arrays.
        /// </summary>
        /// <value>The number of arrays.</value>
        public int NumberOfArrays
        {
            // The array count is the length of the mapping itself, one destination per source
            // array.
            get => DestinationArray.GetLength(0);
            set
            {
                // Resizing keeps the existing prefix and fills new slots with -1, e.g. mapping
                // [2,0] set to 4 becomes [2,0,-1,-1], and set to 1 becomes [2]; a negative value
                // throws OverflowException when the array is allocated.
                var tempArray = new int[value];
                var oldLen = DestinationArray.GetLength(0);
                for (var i = 0; i < value; i++)
                {
                    if (i < oldLen)
                    {
                        tempArray[i] = DestinationArray[i];
                    }
                    else
                    {
                        tempArray[i] = -1;
                    }
                }
                // The property gets a new array, so a reference to the previous mapping held
                // elsewhere does not see the resize.
                DestinationArray = tempArray;
            }
        }

        /// <summary>
        /// Gets or sets the number of channels.
        /// </summary>
        /// <value>The number of channels.</value>
        public int NumberOfChannels
        {
            get => DestinationChannel.GetLength(0);
            set
            {
                // Same resize rule as NumberOfArrays: the kept prefix is unchanged and added
                // channels start as -1 (not used).
                var tempArray = new int[value];
                var oldLen = DestinationChannel.GetLength(0);
                for (var i = 0; i < value; i++)
                {
                    if (i < oldLen)
                    {
                        tempArray[i] = DestinationChannel[i];
                    }
                    else
                    {
                        tempArray[i] = -1;
                    }
                }
                DestinationChannel = tempArray;
            }
        }

        /// <summary>
        /// <see cref="Object.ToString"/>
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, Resources.SourceSiteStringFormat, SiteId, StationNumber);
        }

        

        /// <summary>
        /// Creates a new SourceSite instance and sets its ArrayMapping and NumberOfChannels to match the specified BinnedDataFile.
        /// </summary>
        /// <param name="file">The file to create based on.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">file is null.</exception>
        /// <exception cref="NotSupportedException">Studies have differing numbers of channels.</exception>
        public static SourceSite CreateFromFile(AdrBinnedDataFile file)
        {
            // The null check has to come first because the SiteID, StationID and array count are
            // read straight from the file.
            if (file == null) throw new ArgumentNullException(nameof(file), "Cannot create SourceSite from null file.");
            var numChannels = -1;
            // The NumberOfArrays setter first fills the mapping with -1, and the loop below
            // replaces that with an identity mapping, so source array i goes to destination i.
            var result = new SourceSite(file.SiteID, file.StationID) {NumberOfArrays = file.NumberOfArrays};
            for (var i = 0; i < result.DestinationArray.Length; i++)
            {
                result.DestinationArray[i] = i;
            }
            // The channel count comes from every ByChannel heading in every study, and all of them
            // must agree, e.g. two studies with 8-limit channel headings give 8 channels, while 8
            // and 4 throw NotSupportedException.
            foreach (var fileStudy in file.Studies)
            {
                foreach (var fileStudyHeading in fileStudy.Headings)
                {
                    if (fileStudyHeading.Type == BinnedStudyHeadingType.ByChannel)
                    {
                        if (numChannels < 0)
                        {
                            numChannels = fileStudyHeading.Limits.GetLength(0);
                        }
                        else
                        {
                            if (fileStudyHeading.Limits.GetLength(0) != numChannels)
                            {
                                throw new NotSupportedException("To determine the number of channels, the same number of channels must be used for all concurrent studies.");
                            }
                        }
                    }
                }
            }
            // A file with no ByChannel heading still gets one channel, so the mapping is never
            // empty.
            if (numChannels < 0)
            {
                numChannels = 1;
            }
            // Resize first, then overwrite the -1 fill with the identity mapping, as is done for
            // arrays.
            result.NumberOfChannels = numChannels;
            for (var i = 0; i < result.DestinationChannel.Length; i++)
            {
                result.DestinationChannel[i] = i;
            }
            return result;
        }

        /// <summary>
        /// <see cref="Object.Equals(object)"/>
        /// </summary>
        /// <param name="obj">The object to compare to this instance of <see cref="SourceSite"/>.</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // A non-SourceSite argument reaches the typed overload as null and yields false,
            // unlike CompareTo, which throws.
            return Equals(obj as SourceSite);
        }

        /// <summary>
        /// A typed about Equals(object).
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        protected bool Equals(SourceSite other)
        {
            if (other == null) return false;
            // Two sites are equal when site and station match ordinally; their mappings are
            // ignored.
            return CompareTo(other) == 0;
        }

        /// <summary>
        /// <see cref="Object.GetHashCode"/>
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Hashes the same two IDs that equality compares, so equal sites hash alike; a
                // null ID counts as 0 instead of throwing.
                var hashCode = StationNumber != null ? StationNumber.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (SiteId != null ? SiteId.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
