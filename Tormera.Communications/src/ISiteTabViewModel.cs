using System.ComponentModel;

namespace Tormera.Communications
{
  public interface ISiteTabViewModel : INotifyPropertyChanged
  {
    /// <summary>
    /// When this is set on a view model, the tab takes over, and only gives back when the site is detached.
    /// Note that you will receive multiple calls to SetSite. This behavior ensures that a single site tab
    /// type can be used for multiple sites, which are usually considered 'the problem' of the tab.
    /// Implementers of this interface are responsibility for getting a tab cluster from each 'affected'
    /// site.
    /// </summary>
    ISite Site { get; set; }
  }
}
