/*
 * Tracks which sites are listed and selected. Changes to the selected collection rebuild the
 * archive command's site list and the selected count, and changes to the available collection
 * refresh the total count. The archive parameter shares the progress view model passed in. The
 * sort order is read from and written straight to the property service, under the same key that
 * the GUI property initializer gives an empty default.
 */
namespace Tormera.Communications.Gui.ViewModel
{
    using System;
    using Tormera.Common;
    using Tormera.Common.Commands;
    using Tormera.Common.Gui.ViewModel;
    using Tormera.Common.Services;
    using System.Collections.Specialized;

    [Obsolete("This is associated with the older Sites view. The Site Explorer is now strongly preferred and the older view is hidden.")]
    public class AllSitesViewModel : NotifyPropertyChangedBase
    {
        private int selectedSiteCount;
        private readonly IPropertyService _propertyService;
        private int totalSiteCount;

        public ListSelectionViewModel<ISite, SelectableSiteInformation> Sites { get; } = new(s => new(s));

        public MultipleSiteArchiveCommandParameters ArchiveSitesParameter { get; } = new(Array.Empty<ISite>());

        public AllSitesViewModel(
            DualProgressWithCancelViewModel progressViewModel,
            IWpfUiCommand wpfUiCommand,
            IPropertyService propertyService)
        {
            _propertyService = propertyService;
            this.ArchiveSitesParameter.Progress = progressViewModel;

            // Both handlers run on every collection change, so each count stays zero until its
            // collection first changes.
            this.Sites.SelectedItems.CollectionChanged += UpdateCommandParameters;
            this.Sites.AvailableItems.CollectionChanged += UpdateSiteCount;
            this.AddConfiguredDevice = wpfUiCommand;
        }


        private void UpdateSiteCount(object sender, NotifyCollectionChangedEventArgs e)
        {
            TotalSiteCount = this.Sites.AvailableItems.Count;
        }

        private void UpdateCommandParameters(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Clearing and re-adding the whole selection handles additions, removals and resets
            // the same way; deselecting one of three sites leaves two in the parameter and a count
            // of 2.
            this.ArchiveSitesParameter.Sites.Clear();
            this.ArchiveSitesParameter.Sites.AddRange(this.Sites.SelectedItems);
            this.SelectedSiteCount = this.Sites.SelectedItems.Count;
        }

        public IWpfUiCommand AddConfiguredDevice { get; }

        public int SelectedSiteCount
        {
            get => this.selectedSiteCount;
            set => this.SetField(ref this.selectedSiteCount, value);
        }

        public string SortOrder
        {
            get => this._propertyService.GetValue<string>("Devices.SortOrder");
            set
            {
                this._propertyService.SetValue("Devices.SortOrder", value);

            }
        }

        public int TotalSiteCount
        {
            get => this.totalSiteCount;
            set => this.SetField(ref this.totalSiteCount, value);
        }
    }
}
