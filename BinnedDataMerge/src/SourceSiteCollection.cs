/*
 * Holds the source sites of one virtual site and rejects null entries and duplicates, where a
 * duplicate is any site with the same site and station IDs whatever its mappings. Add and Contains
 * are hidden with `new` rather than overridden, so the checks run only when the instance is used
 * through the SourceSiteCollection type. IndexOf and indexing come unchanged from List.
 */
using System;
using System.Collections.Generic;
using Telnetix.Device.DataCollection.Properties;

namespace Telnetix.Device.DataCollection
{
    /// <summary>
    /// A list containing <see cref="SourceSite"/> instances.
    /// </summary>
    public class SourceSiteCollection : List<SourceSite>
    {
        /// <summary>
        /// Adds a new Source site. If an instance of the specified <see cref="SourceSite"/> is already
        /// in the collection, an exception is thrown.
        /// </summary>
        /// <param name="item">The site to add.</param>
        /// <exception cref="ArgumentNullException">site may not be null.</exception>
        /// <exception cref="ArgumentException">item already exists in this collection.</exception>
        new public void Add(SourceSite item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item), Resources.NullValueNotAllowed);
            }
            // Contains uses SourceSite equality, so a second entry for the same site and station
            // is refused even if its mappings differ.
            if (Contains(item))
            {
                throw new ArgumentException(Resources.CannotAddSameSite, nameof(item));
            }
            base.Add(item);
        }

        /// <summary>
        /// Determines whether the specified item is contained.
        /// </summary>
        /// <param name="value">The item to check.</param>
        /// <exception cref="ArgumentNullException">The specified item is null.</exception>
        /// <returns>
        /// 	<c>true</c> if the specified item is already contained; otherwise, <c>false</c>.
        /// </returns>
        public new bool Contains(SourceSite value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value), Resources.NullValueNotAllowed);
            }
            // Null is refused before the base search, so asking whether a null site is present
            // throws instead of returning false.
            return base.Contains(value);
        }
    }
}
