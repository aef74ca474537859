/*
 * One filter type the user may still add, with its localized name (resource FilterType_Name).
 * BuildFromEnumeration lists every filter type not already used, in the enumeration's order.
 */
using System.Collections.Generic;
using System.Linq;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Localization;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    public class FilterTypeOption : ListOption<FilterType>
    {
        private static readonly EnumLocalizer<FilterType> Localizer = new EnumLocalizer<FilterType>(Resources.ResourceManager, true);

        public FilterTypeOption(FilterType value)
            : base(value, Localizer.GetLocalName(value))
        { }

        public static List<FilterTypeOption> BuildFromEnumeration(FilterType[] usedFilterTypes)
        {
            return System.Enum.GetValues<FilterType>()
                .Where(t => !usedFilterTypes.Contains(t))
                .Select(t => new FilterTypeOption(t))
                .ToList();
        }
    }
}
