/*
 * A table of per-array settings, keyed as Array entries, that can report whether every array
 * records the same vehicle classes.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;

    /// <summary>
    /// Holds the array settings for all arrays
    /// </summary>
    public class PVRArraySettingsTable : SetupObjectTable<PVRArraySettings>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PVRArraySettingsTable" /> class.
        /// </summary>
        public PVRArraySettingsTable() : base(Array.Empty<PVRArraySettings>())
        {
        }

        /// <summary>
        /// Gets the name of a single table entry, such as CARS_LLDataFormat_Speed.
        /// </summary>
        /// <value>The name of the table entry.</value>
        protected internal override string TableEntryName => "Array";

        /// <summary>
        /// Gets a value indicating whether [collect for all arrays].
        /// </summary>
        /// <value><c>true</c> if [collect for all arrays]; otherwise, <c>false</c>.</value>
        public bool CollectForAllArrays
        {
            get
            {
                // An empty table, or one with a single array, counts as collecting for all arrays.
                var ret = true;
                string lastAsCommaDelimited = null;
                foreach (var arraySetting in this)
                {
                    if (lastAsCommaDelimited == null)
                    {
                        // The first array's class list becomes the reference, and each later array
                        // is compared with it as a comma-delimited string; the first mismatch,
                        // such as 1,2,3 against 1,2, returns false.
                        lastAsCommaDelimited = arraySetting.ClassesToRecord.AsCommaDelimited;
                    }
                    else
                    {
                        if (lastAsCommaDelimited != arraySetting.ClassesToRecord.AsCommaDelimited)
                        {
                            ret = false;
                            break;
                        }
                    }
                }
                return ret;
            }
        }
    }
}
