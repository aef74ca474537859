/*
 * Shared filter contract: the field type, change notification, an option validity flag left out of
 * JSON, and a clone.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.Models.Filters
{
    public interface IFilterBase : INotifyPropertyChanged
    {
        FilterType FilterType { get; }
        [JsonIgnore]
        bool OptionsValid { get; }
        IFilterBase GetClone();
    }
}
