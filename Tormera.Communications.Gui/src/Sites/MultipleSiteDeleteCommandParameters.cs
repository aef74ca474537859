/*
 * What a deletion of sites works on: the sites, whether their collected data goes too, and the
 * problems the deletion steps met (shown to the user afterwards).
 */
using System.Collections.Generic;
using System.Linq;
using Tormera.Communications;

namespace Tormera.Common
{
    public class MultipleSiteDeleteCommandParameters
    {
        public MultipleSiteDeleteCommandParameters(IEnumerable<ISite> sites, bool removeAssociatedData)
        {
            Sites = sites.ToList();
            RemoveAssociatedData = removeAssociatedData;
        }

        public IList<ISite> Sites { get; }

        public bool RemoveAssociatedData { get; set; }

        public List<string> ProblemFolders { get; } = new List<string>();
    }
}
