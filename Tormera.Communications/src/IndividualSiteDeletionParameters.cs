/*
 * What one step of deleting a site works on: the site, whether its data goes too, and the
 * problems the steps met (shown to the user afterwards).
 */
using System.Collections.Generic;

namespace Tormera.Communications
{
    public class IndividualSiteDeletionParameters
    {
        public IndividualSiteDeletionParameters(ISite site, bool removeAssociatedData)
        {
            Site = site;
            RemoveAssociatedData = removeAssociatedData;
        }

        public ISite Site { get; }

        public bool RemoveAssociatedData { get; }

        public IList<string> Problems { get; set; } = new List<string>();
    }
}
