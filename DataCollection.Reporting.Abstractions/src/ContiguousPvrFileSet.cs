using System.Collections.Generic;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Represents all the <see cref="PvrDataFile"/> included in a single <see cref="IAggregateSet"/>.
    /// </summary>
    /// <seealso cref="List{PvrDataFile}" />
    public class ContiguousPvrFileSet : List<PvrDataFile>
    {
        /// <summary>
        /// Indicates whether the report will allow for custom validation based on aggregation.
        /// </summary>
        /// <value>
        ///   <see langword="true" /> if is custom validation allowed; otherwise, <see langword="false" />.
        /// </value>
        public bool IsCustomValidationAllowed { get; set; } = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContiguousPvrFileSet" /> class.
        /// </summary>
        /// <param name="site">The <see cref="ISite" /> where the files were collected.</param>
        public ContiguousPvrFileSet(ISite site)
        {
            Site = site;
        }

        /// <summary>
        /// Gets the <see cref="ISite"/> where the PVR files were collected.
        /// </summary>
        /// <value>
        /// The site.
        /// </value>
        public ISite Site { get; }
    }
}
