/*
 * Bulk-edits one location or custom string field across every selected site. The command receives
 * a two-item array from a multi-value binding, holding the chosen field option and the site list.
 * It opens a dialog set up for that field. On confirm it writes the entered value to storage and
 * to each selected site row, then raises ValidationChangesApplied so listeners can react.
 */
using System;
using System.Linq;
using System.Windows;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications.DataModel;
using DorriVia;
using Tormera.Viper.DataExplorer.Enum;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class BulkUpdateToStringFieldsCommand : WpfUiCommandBase<object>
    {
        private IDialogService _dialogService;
        private readonly IDataPersistence _persistUsing;

        /// <summary>
        /// Raised once after all selected sites are updated, and never on cancel.
        /// </summary>
        public event EventHandler ValidationChangesApplied;

        public BulkUpdateToStringFieldsCommand(
            IDialogService dialogService, IDataPersistence persist)
        {
            _dialogService = dialogService;
            _persistUsing = persist;
        }

        protected override bool CanExecuteInternal(Object parameter)
        {
            return true;
        }

        protected override void ExecuteInternal(Object parameter) 
        {
            // The array comes from the multi-value Converter: index 0 must be the field option and
            // index 1 the site list, or the casts throw InvalidCastException.
            object[] values = (object[])parameter;
            ListOption<StringFieldToBulkUpdate> selectedField = (ListOption<StringFieldToBulkUpdate>)values[0];
            SiteListViewModel siteList = (SiteListViewModel)values[1];
            BulkUpdateStringFieldsViewModel viewModel = new BulkUpdateStringFieldsViewModel();

            // The option set is filtered to the selected field only, so items[0] holds that
            // field's localized label and its value.
            var items = OptionSet.BuildFromEnumeration<StringFieldToBulkUpdate, StringFieldToBulkUpdate>(
                                            Resources.ResourceManager,
                                            field => field == selectedField.Value)
                                            .ItemsSource;
            viewModel.LabelText = items[0].Text;
            viewModel.SelectedField = items[0].Value;
            viewModel.GetCustomFieldsList();

            // City, County and State take free text; Custom1 to Custom3 are picked from the combo
            // box. Any other field leaves visibility at the view model's defaults.
            switch (selectedField.Value)
            {
                case StringFieldToBulkUpdate.City:
                case StringFieldToBulkUpdate.County:
                case StringFieldToBulkUpdate.State:
                    viewModel.IsComboVisible = Visibility.Hidden;
                    viewModel.IsTextBoxVisible = Visibility.Visible;
                    break;

                case StringFieldToBulkUpdate.Custom1:
                case StringFieldToBulkUpdate.Custom2:
                case StringFieldToBulkUpdate.Custom3:
                    viewModel.IsComboVisible = Visibility.Visible;
                    viewModel.IsTextBoxVisible = Visibility.Hidden;
                    break;
            }

            var dialog = _dialogService.GetDialogFor(viewModel);
            // Cancelling or closing the dialog skips every update.
            if (dialog.ShowDialog() ?? false)
            {
                var sites = siteList.Sites.SelectedItems;

                foreach (var site in sites)
                {
                    // Every selected site gets the same value, with one storage write per matching
                    // record.
                    Update_CustomFilds_For_Site(site.SiteID, viewModel.Value, selectedField.Value, site);
                }

                ValidationChangesApplied?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Writes the value to storage and mirrors it onto the site row, so the grid shows it
        /// without a requery. Location fields go to the location of every site whose device detail
        /// has that site ID. Custom fields go to every DeviceDetail with that
        /// site ID.
        /// </summary>
        public void Update_CustomFilds_For_Site(string siteId, string value, StringFieldToBulkUpdate selectedOption, SiteEntryViewModel site)
        {
            var deviceDetail = _persistUsing
                .Query<DeviceDetail>(
                    x => x.Where(y => y.SiteId == siteId));
            var locations = _persistUsing
                .Query<Tormera.Communications.Site>(x => x.Where(y => y.DeviceDetail.SiteId == siteId));

            switch (selectedOption)
            {
                case StringFieldToBulkUpdate.City:
                    foreach (var location in locations)
                    {
                        // The stored record, the row's Location object and the row's own City are
                        // all set, so the grid and the row's location agree with storage.
                        location.Location.City = value;
                        site.Location.City = value;
                        site.City = value;
                        _persistUsing.Store(location, true);
                    }

                    break;

                case StringFieldToBulkUpdate.County:
                    foreach (var location in locations)
                    {
                        location.Location.County = value;
                        site.Location.County = value;
                        site.County = value;
                        _persistUsing.Store(location, true);
                    }

                    break;

                case StringFieldToBulkUpdate.State:
                    foreach (var location in locations)
                    {
                        location.Location.State = value;
                        site.Location.State = value;
                        site.State = value;
                        _persistUsing.Store(location, true);
                    }

                    break;

                case StringFieldToBulkUpdate.Custom1:
                    foreach (var device in deviceDetail)
                    {
                        // When a site has several device details, the row is set to the same value
                        // once per device.
                        site.CustomStringField1 = value;
                        device.CustomStringField1 = value;
                        _persistUsing.Store(device, true);
                    }

                    break;

                case StringFieldToBulkUpdate.Custom2:
                    foreach (var device in deviceDetail)
                    {
                        site.CustomStringField2 = value;
                        device.CustomStringField2 = value;
                        _persistUsing.Store(device, true);
                    }

                    break;

                case StringFieldToBulkUpdate.Custom3:
                    foreach (var device in deviceDetail)
                    {
                        site.CustomStringField3 = value;
                        device.CustomStringField3 = value;
                        _persistUsing.Store(device, true);
                    }

                    break;
            }
        }

        public override string Text => Resources.BulkUpdateToStringFieldsCommand_Text;
        public override string ToolTip => Resources.BulkUpdateToStringFieldsCommand_Tooltip;
    }
}
