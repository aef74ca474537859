/*
 * A study filter narrows an imported-study query by composing onto the IQueryable it receives.
 */
using System.Linq;
using Tormera.Devices.DataCollection.DataModel;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    internal interface IStudyQuery
    {
        IQueryable<ImportedStudy> Apply(IQueryable<ImportedStudy> queryable);
    }
}
