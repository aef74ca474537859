/*
 * Fills a string lookup with the data retrieval choices. The unspecified entry uses a single space
 * as its code rather than an empty string.
 */
using System.Collections.Generic;

namespace Tmg.ViewModel
{
    public class TmgDataRetrievalLookup : Lookup<string>
    {
        public TmgDataRetrievalLookup()
        {
            // FindItemByCode(" ") returns the unspecified entry, while string.Empty matches
            // nothing and returns null.
            Items = new List<ILookupItem<string>>
                        {
                           new StringLookupItem(Properties.Resources.PurposeNotSpecified, " "),
                           new StringLookupItem("Manual", "1"),
                           new StringLookupItem(Properties.Resources.Automated, "2"),
                        };
        }
    }
}
