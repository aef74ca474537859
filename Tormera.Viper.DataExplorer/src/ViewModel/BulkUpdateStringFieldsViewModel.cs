using System;
using System.Windows;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Viper.DataExplorer.Enum;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    /// <summary>
    /// Represents the logic for updating the values of selected studies from edit menu (Eg: Custom fields/Study Description)
    /// </summary>
    public class BulkUpdateStringFieldsViewModel : NotifyPropertyChangedBase
    {
        private bool _applyChanges;

        private string _value;

        private bool _isApplyBtnEnabled;

        private readonly CustomItemHelper _helper;

        /// <summary>
        /// Constructor
        /// </summary>
        public BulkUpdateStringFieldsViewModel()
        {
            _helper = new CustomItemHelper();
        }

        /// <summary>
        /// Holds the typed value for field.
        /// </summary>
        public System.String Value
        {
            get { return _value; }
            set 
            { 
                if (SetField(ref _value, value))
                {
                    IsApplyBtnEnabled = !String.IsNullOrEmpty(value);
                }
            }
        }

        /// <summary>
        /// label display based on selected field
        /// </summary>
        public System.String LabelText { get; set; }

        /// <summary>
        /// Apply button will be enabled only when any value is selected/typed
        /// </summary>
        public bool IsApplyBtnEnabled
        {
            get { return _isApplyBtnEnabled; }
            set { SetField(ref _isApplyBtnEnabled, value); }
        }

        /// <summary>
        /// Indicates which field is selected by the user to update
        /// </summary>
        public StringFieldToBulkUpdate SelectedField { get; set; }

        /// <summary>
        /// The distinct items found in study data that relate to edit flag names.
        /// </summary>
        public OptionSet<String> CustomFieldsCollection { get; set; }

        /// <summary>
        /// Combo box will be visible only when a custom field is selected
        /// </summary>
        public Visibility IsComboVisible { get; set; }

        /// <summary>
        /// Text box will be visible only when either custom field or Description is selected
        /// </summary>
        public Visibility IsTextBoxVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the parent view
        /// should apply the user's changes to the selected studies.
        /// </summary>
        public bool ApplyChanges
        {
            get { return _applyChanges; }
            set { SetField(ref _applyChanges, value); }
        }

        public Action CloseAction { get; set; }

        /// <summary>
        /// Find list of custom fields used by rtms/viper studies in particular ADR file
        /// </summary>
        public void GetCustomFieldsList()
        {
            CustomFieldsCollection = new OptionSet<String>(Array.Empty<String>());

            switch (SelectedField)
            {
                case StringFieldToBulkUpdate.Custom1:
                    CustomFieldsCollection = this._helper.DistinctCustomField1Values;
                    break;
                case StringFieldToBulkUpdate.Custom2:
                    CustomFieldsCollection = this._helper.DistinctCustomField2Values;
                    break;
                case StringFieldToBulkUpdate.Custom3:
                    CustomFieldsCollection = this._helper.DistinctCustomField3Values;
                    break;
            }
        }
    }
}
