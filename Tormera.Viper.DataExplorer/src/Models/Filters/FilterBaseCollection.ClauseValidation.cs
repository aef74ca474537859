/*
 * The rest of FilterBaseCollection: AllClausesValid follows whether every clause of the collection
 * has valid options (an empty collection counts as valid).
 */
using System.Linq;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    public partial class FilterBaseCollection
    {
        private void UpdateClauseValidationState()
        {
            AllClausesValid = this.All(c => c.OptionsValid);
        }
    }
}
