/*
 * A site filter narrows a site query by composing onto the IQueryable it receives.
 */
using System.Linq;
using Tormera.Communications;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    internal interface ISiteQuery
    {
        IQueryable<ISite> Apply(IQueryable<ISite> queryable);
    }
}
