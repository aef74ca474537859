/*
 * What an archive of sites works on: the sites chosen and the progress it reports to.
 */
using System.Collections.Generic;
using System.Linq;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;

namespace Tormera.Common
{
    public class MultipleSiteArchiveCommandParameters
    {
        public MultipleSiteArchiveCommandParameters(IEnumerable<ISite> sites)
        {
            Sites = sites.ToList();
        }

        public List<ISite> Sites { get; }

        public DualProgressWithCancelViewModel Progress { get; set; }
    }
}
