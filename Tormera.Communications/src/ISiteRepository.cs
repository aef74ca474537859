/*
 * Finds sites by name or by site id plus station number, lists or deletes them, and runs
 * caller-built queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tormera.Communications
{
  public interface ISiteRepository
  {
    ISite GetSiteByName(string name);
    ISite GetSiteFor(string siteId, string stationNumber);
    void Delete(ISite site);
    IEnumerable<ISite> GetAllSites();
    /// <summary>
    /// The filter receives the full query and returns a narrowed one, e.g. q =&gt; q.Where(s =&gt;
    /// s.SpeedLimit &gt; 50).
    /// </summary>
    IEnumerable<ISite> QuerySites(Func<IQueryable<ISite>, IQueryable<ISite>> withFilter);
  }
}
