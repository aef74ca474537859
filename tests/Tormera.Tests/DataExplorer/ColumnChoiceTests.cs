using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.ViewModel;
using Xunit;

namespace Tormera.Tests.DataExplorer
{
    /// <summary>
    /// The columns chosen for the site list, kept as the site list view model keeps them: by the
    /// columns' property names, in the order shown.
    /// </summary>
    public class ColumnChoiceTests
    {
        [Fact]
        public void TheChosenColumnsAreStoredByNameInTheirOrder()
        {
            var properties = new InMemoryPropertyService().InitializedWith(new PropertyDefaults());
            var details = new ColumnsSelectorDetails(properties)
            {
                ColumnSource = new SiteListColumnSource(new SimpleMemoryContext()),
                OrderPropertyName = DataExplorerPropertyKey.SiteListColumnOrder,
                ColumnOrderArray = new[] { 2, 0, 99, 10 },
            };

            Assert.Equal("Site Name,Site ID,State", properties.GetValue<string>(DataExplorerPropertyKey.SiteListColumnOrder));
        }
    }
}
