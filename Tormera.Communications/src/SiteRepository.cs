/*
 * Finds, lists and deletes the stored sites; each site read is given the repository's
 * persistence, so that its detail updates are stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorriVia;

namespace Tormera.Communications
{
    public class SiteRepository : ISiteRepository
    {
        private readonly IDataPersistence _persistence;

        public SiteRepository(IDataPersistence persistence)
        {
            _persistence = persistence;
        }

        public ISite GetSiteByName(string name)
        {
            return Attach(_persistence.Query<Site>(q => q.Where(s => s.DeviceDetail.Name == name)).FirstOrDefault());
        }

        public ISite GetSiteFor(string siteId, string stationNumber)
        {
            return Attach(_persistence.Query<Site>(q => q.Where(s => s.DeviceDetail.SiteId == siteId && s.DeviceDetail.StationNumber == stationNumber)).FirstOrDefault());
        }

        public void Delete(ISite site)
        {
            _persistence.Delete(site);
        }

        public IEnumerable<ISite> GetAllSites()
        {
            return _persistence.Query<Site>(q => q).Select(Attach).ToList();
        }

        public IEnumerable<ISite> QuerySites(Func<IQueryable<ISite>, IQueryable<ISite>> withFilter)
        {
            return _persistence.Query<Site>(q => withFilter(q).Cast<Site>()).Select(Attach).ToList();
        }

        private ISite Attach(Site site)
        {
            if (site != null && site.Persistence == null)
            {
                site.Persistence = _persistence;
            }

            return site;
        }
    }
}
