/*
 * Edits the PRN report settings held in an IPropertyService: the unit system, the direction-code
 * scheme, the naming convention and nine custom direction codes. The view model keeps working
 * copies. LoadDataFromPropertyService fills them from the store and SaveDataToPropertyService
 * writes them back. Each editable setter ends in CheckForChanges, which compares every copy with
 * the stored value and sets HasChanges. ApplyCommand saves and RevertCommand reloads, and both can
 * execute only while HasChanges is true. The three Use...Codes flags and PrnDirectionOption set
 * each other, as do UseMetricUnits and UseEnglishUnits; these loops end because SetField reports
 * no change on the second pass.
 */
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Devices.DataCollection.Reporting.ViewModel
{
    using global::DataCollection.Reporting.Abstractions.PRNFormat;
    using Tormera.Common;
    using Tormera.Common.Commands;
    using Tormera.Common.Services;
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    public class PrnSettingsViewModel : NotifyPropertyChangedBase
    {
        private bool _useMetricUnits;
        /// <summary>
        /// Working copy of the code stored under PrnCustomDirection-1; the next eight fields hold
        /// the codes for keys 315 down to 0 in steps of 45.
        /// </summary>
        private string _customDirectionNegOne;
        private string _customDirection315;
        private string _customDirection270;
        private string _customDirection225;
        private string _customDirection180;
        private string _customDirection135;
        private string _customDirection90;
        private string _customDirection45;
        private string _customDirection0;
        private PRNDirectionCode _prnDirectionOption;
        private List<string> _customDirectionCodes;
        /// <summary>
        /// Holds the stored values. Every CheckForChanges compares the working fields against it
        /// afresh, and in this class only SaveDataToPropertyService writes to it.
        /// </summary>
        private readonly IPropertyService _propertyService;
        /// <summary>
        /// Set only by CheckForChanges, and read by the can-execute test of both commands.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// These three flags mirror PrnDirectionOption; SetPrnDirection keeps at most one of them
        /// true.
        /// </summary>
        private bool _usePrnStandardCodes;
        private bool _useTmgStandardCodes;
        private bool _useCustomCodes;
        private bool _useEnglishUnits;
        private RelayCommand _applyCommand;
        private RelayCommand _revertCommand;
        /// <summary>
        /// Uses the in-memory defaults, so the view model can run without a real store.
        /// </summary>
        public PrnSettingsViewModel()
            : this(DummyPropertyService())
        {
        }

        /// <summary>
        /// SelectedValue is the working copy of the naming convention, and the constructor's
        /// handler rechecks for changes whenever it changes.
        /// </summary>
        public OptionSet<PRNNamingConvention> NamingConventions { get; } = OptionSet.BuildFromEnumeration<PRNNamingConvention, PRNNamingConvention>(Tormera.Devices.DataCollection.Reporting.Properties.Resources.ResourceManager, null);

        /// <summary>
        /// Seeds a default for every key this class reads: the nine direction codes,
        /// PrnUseMetricUnits, PrnDirectionOption and PrnNamingConvention. Key PrnCustomDirection-1
        /// matches what GetDirectionParameterName(-1) builds.
        /// </summary>
        private static IPropertyService DummyPropertyService()
        {
            InMemoryPropertyService propertyService = new InMemoryPropertyService();
            propertyService.SetDefaultValue("PrnCustomDirection-1", "X");
            propertyService.SetDefaultValue("PrnCustomDirection315", "X");
            propertyService.SetDefaultValue("PrnCustomDirection270", "7");
            propertyService.SetDefaultValue("PrnCustomDirection225", "X");
            propertyService.SetDefaultValue("PrnCustomDirection180", "5");
            propertyService.SetDefaultValue("PrnCustomDirection135", "X");
            propertyService.SetDefaultValue("PrnCustomDirection90", "3");
            propertyService.SetDefaultValue("PrnCustomDirection45", "X");
            propertyService.SetDefaultValue("PrnCustomDirection0", "1");
            propertyService.SetDefaultValue("PrnUseMetricUnits", true);
            propertyService.SetDefaultValue("PrnDirectionOption", PRNDirectionCode.UserDefined);
            propertyService.SetDefaultValue("PrnNamingConvention", PRNNamingConvention.StandardLong);
            return propertyService;
        }

        public PrnSettingsViewModel(IPropertyService properties)
        {
            // A null store is replaced by the in-memory defaults, so _propertyService is never
            // null after this.
            _propertyService = properties ?? DummyPropertyService();
            // Choices offered for each custom code: the digits 0 to 9 and X.
            CustomDirectionCodes = new List<string>(new[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "X" });
            // _useMetricUnits starts false, so this assignment is a change. It clears
            // UseEnglishUnits, which is already false, so that setter stops, and then it runs
            // CheckForChanges against the store.
            UseMetricUnits = true;
            // The second lambda is the can-execute test, so Apply and Revert are offered only
            // while HasChanges is true.
            ApplyCommand = new RelayCommand(a => SaveDataToPropertyService(), b => HasChanges);
            RevertCommand = new RelayCommand(a => LoadDataFromPropertyService(), b => HasChanges);
            // The NamingConventions handler is not attached yet, so the final CheckForChanges
            // inside the load settles HasChanges.
            LoadDataFromPropertyService();

            // Reacts only to SelectedValue; other property names raised by the option set are
            // ignored.
            NamingConventions.PropertyChanged += (s, e) =>
            {
                if (string.Equals(e.PropertyName, nameof(NamingConventions.SelectedValue), StringComparison.Ordinal))
                {
                    CheckForChanges();
                }
            };
        }

        /// <summary>
        /// Used at construction and by RevertCommand. The setters may run CheckForChanges while the
        /// copies are only partly loaded. The last call leaves HasChanges correct, even when no
        /// setter saw a change.
        /// </summary>
        private void LoadDataFromPropertyService()
        {
            UseMetricUnits = PropertyServiceUseMetricUnits;
            CustomDirectionNegOne = GetCustomDirection(-1);
            CustomDirection315 = GetCustomDirection(315);
            CustomDirection270 = GetCustomDirection(270);
            CustomDirection225 = GetCustomDirection(225);
            CustomDirection180 = GetCustomDirection(180);
            CustomDirection135 = GetCustomDirection(135);
            CustomDirection90 = GetCustomDirection(90);
            CustomDirection45 = GetCustomDirection(45);
            CustomDirection0 = GetCustomDirection(0);
            // Its setter also realigns the Use...Codes flags through SetPrnDirection.
            PrnDirectionOption = PropertyServicePrnDirectionOption;
            NamingConventions.SelectedValue = PropertyServicePrnNamingConvention;
            CheckForChanges();
        }

        /// <summary>
        /// After writing, it rechecks, so HasChanges reflects whatever the store now returns for
        /// these keys.
        /// </summary>
        private void SaveDataToPropertyService()
        {
            PropertyServiceUseMetricUnits = UseMetricUnits;
            SetCustomDirection(-1, CustomDirectionNegOne);
            SetCustomDirection(315, CustomDirection315);
            SetCustomDirection(270, CustomDirection270);
            SetCustomDirection(225, CustomDirection225);
            SetCustomDirection(180, CustomDirection180);
            SetCustomDirection(135, CustomDirection135);
            SetCustomDirection(90, CustomDirection90);
            SetCustomDirection(45, CustomDirection45);
            SetCustomDirection(0, CustomDirection0);
            PropertyServicePrnDirectionOption = PrnDirectionOption;
            PropertyServicePrnNamingConvention = NamingConventions.SelectedValue;
            CheckForChanges();
        }

        /// <summary>
        /// HasChanges is true when any working value differs from the store. Custom codes are
        /// compared ordinally, ignoring case, so a working x against a stored X counts as
        /// unchanged, and two nulls count as equal. Units, direction option and naming convention
        /// must match exactly.
        /// </summary>
        private void CheckForChanges()
        {
            bool hasChanges = !(UseMetricUnits == PropertyServiceUseMetricUnits &&
                                PrnDirectionOption == PropertyServicePrnDirectionOption &&
                                NamingConventions.SelectedValue == PropertyServicePrnNamingConvention &&
                                string.Equals(CustomDirectionNegOne, GetCustomDirection(-1), StringComparison.OrdinalIgnoreCase) &&
                                string.Equals(CustomDirection315, GetCustomDirection(315), StringComparison.OrdinalIgnoreCase) &&
                                string.Equals(CustomDirection270, GetCustomDirection(270), StringComparison.OrdinalIgnoreCase) &&
                                string.Equals(CustomDirection225, GetCustomDirection(225), StringComparison.OrdinalIgnoreCase) &&
                                string.Equals(CustomDirection180, GetCustomDirection(180), StringComparison.OrdinalIgnoreCase) &&
                                string.Equals(CustomDirection135, GetCustomDirection(135), StringComparison.OrdinalIgnoreCase) &&
                                string.Equals(CustomDirection90, GetCustomDirection(90), StringComparison.OrdinalIgnoreCase) &&
                                string.Equals(CustomDirection45, GetCustomDirection(45), StringComparison.OrdinalIgnoreCase) &&
                                string.Equals(CustomDirection0, GetCustomDirection(0), StringComparison.OrdinalIgnoreCase));
            HasChanges = hasChanges;
        }

        /// <summary>
        /// For example, i = 90 reads key PrnCustomDirection90.
        /// </summary>
        private string GetCustomDirection(int i)
        {
            string parameterName = GetDirectionParameterName(i);
            return _propertyService.GetValue<string>(parameterName);
        }

        private string GetDirectionParameterName(int i)
        {
            // The invariant culture keeps the keys stable: -1 always formats as
            // PrnCustomDirection-1, whatever negative sign the current culture uses.
            return string.Format(CultureInfo.InvariantCulture, "PrnCustomDirection{0}", i);
        }

        private void SetCustomDirection(int i, string value)
        {
            _propertyService.SetValue(GetDirectionParameterName(i), value);
        }

        private PRNDirectionCode PropertyServicePrnDirectionOption
        {
            get
            {
                return _propertyService.GetValue<PRNDirectionCode>("PrnDirectionOption");
            }
            set
            {
                _propertyService.SetValue("PrnDirectionOption", value);
            }
        }

        private bool PropertyServiceUseMetricUnits
        {
            get
            {
                return _propertyService.GetValue<bool>("PrnUseMetricUnits");
            }
            set
            {
                _propertyService.SetValue("PrnUseMetricUnits", value);
            }
        }

        public RelayCommand ApplyCommand
        {
            get
            {
                return this._applyCommand;
            }
            set
            {
                this.SetField(ref this._applyCommand, value, "ApplyCommand");
            }
        }

        public RelayCommand RevertCommand
        {
            get
            {
                return this._revertCommand;
            }
            set
            {
                this.SetField(ref this._revertCommand, value, "RevertCommand");
            }
        }

        public bool HasChanges
        {
            get
            {
                return this._hasChanges;
            }
            set
            {
                this.SetField(ref this._hasChanges, value, "HasChanges");
            }
        }

        public PRNDirectionCode PrnDirectionOption
        {
            get
            {
                return this._prnDirectionOption;
            }
            set
            {
                // SetPrnDirection runs even when the value is unchanged, so every assignment
                // realigns the flags and runs CheckForChanges.
                this.SetField(ref this._prnDirectionOption, value, "PrnDirectionOption");
                SetPrnDirection(value);
            }
        }

        /// <summary>
        /// Makes the chosen scheme's flag the only true one, clearing the others before setting it.
        /// Setting it true re-enters PrnDirectionOption with the same value, which calls this
        /// method again. On that pass every flag already holds its target, so no setter reports a
        /// change and the recursion ends. Example: TMG clears UseCustomCodes and
        /// UsePrnStandardCodes, sets UseTmgStandardCodes, and returns after one pass that changes
        /// nothing. An enum value outside the three cases leaves the flags as they were.
        /// </summary>
        private void SetPrnDirection(PRNDirectionCode value)
        {
            switch (value)
            {
                case PRNDirectionCode.PRNDefault:
                    UseCustomCodes = false;
                    UseTmgStandardCodes = false;
                    UsePrnStandardCodes = true;
                    break;
                case PRNDirectionCode.TMG:
                    UseCustomCodes = false;
                    UsePrnStandardCodes = false;
                    UseTmgStandardCodes = true;
                    break;
                case PRNDirectionCode.UserDefined:
                    UsePrnStandardCodes = false;
                    UseTmgStandardCodes = false;
                    UseCustomCodes = true;
                    break;
            }

            CheckForChanges();
        }

        public bool UsePrnStandardCodes
        {
            get
            {
                return this._usePrnStandardCodes;
            }
            set
            {
                // Setting true selects this scheme through PrnDirectionOption, which clears the
                // other flags. Setting false changes only this flag and leaves the option as it
                // was.
                if (this.SetField(ref this._usePrnStandardCodes, value, "UsePrnStandardCodes"))
                {
                    if (value)
                    {
                        PrnDirectionOption = PRNDirectionCode.PRNDefault;
                    }
                }
            }
        }

        public bool UseTmgStandardCodes
        {
            get
            {
                return this._useTmgStandardCodes;
            }
            set
            {
                // Same pattern as UsePrnStandardCodes, selecting TMG.
                if (this.SetField(ref this._useTmgStandardCodes, value, "UseTmgStandardCodes"))
                {
                    if (value)
                    {
                        PrnDirectionOption = PRNDirectionCode.TMG;
                    }
                }
            }
        }

        public bool UseCustomCodes
        {
            get
            {
                return this._useCustomCodes;
            }

            set
            {
                // Same pattern, selecting UserDefined.
                if (this.SetField(ref this._useCustomCodes, value, "UseCustomCodes"))
                {
                    if (value)
                    {
                        PrnDirectionOption = PRNDirectionCode.UserDefined;
                    }
                }
            }
        }

        public List<string> CustomDirectionCodes
        {
            get
            {
                return this._customDirectionCodes;
            }
            set
            {
                this.SetField(ref this._customDirectionCodes, value, "CustomDirectionCodes");
            }
        }

        public string CustomDirection0
        {
            get
            {
                return this._customDirection0;
            }
            set
            {
                this.SetField(ref this._customDirection0, value, "CustomDirection0");
                // The custom-code setters recheck even when SetField saw no change.
                this.CheckForChanges();
            }
        }

        public string CustomDirection45
        {
            get
            {
                return this._customDirection45;
            }
            set
            {
                this.SetField(ref this._customDirection45, value, "CustomDirection45");
                this.CheckForChanges();
            }
        }

        public string CustomDirection90
        {
            get
            {
                return this._customDirection90;
            }
            set
            {
                this.SetField(ref this._customDirection90, value, "CustomDirection90");
                this.CheckForChanges();
            }
        }

        public string CustomDirection135
        {
            get
            {
                return this._customDirection135;
            }
            set
            {
                this.SetField(ref this._customDirection135, value, "CustomDirection135");
                this.CheckForChanges();
            }
        }

        public string CustomDirection180
        {
            get
            {
                return this._customDirection180;
            }
            set
            {
                this.SetField(ref this._customDirection180, value, "CustomDirection180");
                this.CheckForChanges();
            }
        }

        public string CustomDirection225
        {
            get
            {
                return this._customDirection225;
            }
            set
            {
                this.SetField(ref this._customDirection225, value, "CustomDirection225");
                this.CheckForChanges();
            }
        }

        public string CustomDirection270
        {
            get
            {
                return this._customDirection270;
            }
            set
            {
                this.SetField(ref this._customDirection270, value, "CustomDirection270");
                this.CheckForChanges();
            }
        }

        public string CustomDirection315
        {
            get
            {
                return this._customDirection315;
            }
            set
            {
                this.SetField(ref this._customDirection315, value, "CustomDirection315");
                this.CheckForChanges();
            }
        }

        public string CustomDirectionNegOne
        {
            get
            {
                return this._customDirectionNegOne;
            }
            set
            {
                this.SetField(ref this._customDirectionNegOne, value, "CustomDirectionNegOne");
                this.CheckForChanges();
            }
        }

        public bool UseMetricUnits
        {
            get
            {
                return this._useMetricUnits;
            }
            set
            {
                // Keeps the two unit flags opposite. Setting true clears UseEnglishUnits, whose
                // setter assigns true here again; SetField sees no change, so the loop stops after
                // one round. Assigning the current value skips CheckForChanges.
                if (this.SetField(ref this._useMetricUnits, value, "UseMetricUnits"))
                {
                    this.UseEnglishUnits = !value;
                    this.CheckForChanges();
                }
            }
        }

        public bool UseEnglishUnits
        {
            get
            {
                return this._useEnglishUnits;
            }
            set
            {
                // Only the metric flag is stored, so choosing English units is saved as
                // PrnUseMetricUnits false.
                if (this.SetField(ref this._useEnglishUnits, value, "UseEnglishUnits"))
                {
                    this.UseMetricUnits = !value;
                    this.CheckForChanges();
                }
            }
        }

        private PRNNamingConvention _prnNamingOption;

        /// <summary>
        /// Compared against NamingConventions.SelectedValue, which is the working copy.
        /// </summary>
        private PRNNamingConvention PropertyServicePrnNamingConvention
        {
            get
            {
                return _propertyService.GetValue<PRNNamingConvention>("PrnNamingConvention");
            }
            set
            {
                _propertyService.SetValue("PrnNamingConvention", value);
            }
        }
    }
}
