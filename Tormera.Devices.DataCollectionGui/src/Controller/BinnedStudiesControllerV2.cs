/*
 * Edits a device's binned-study settings through a working copy. Setting Site reloads the settings
 * from the device and puts a clone into the view model. Each Changed event on that clone
 * recomputes HasChanges by comparing it with the original. Commit copies the edited details into
 * the original and clears the flag.
 */
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Controller;

internal class BinnedStudiesControllerV2 : DevicePropertyPageControllerBaseV2
{
    private readonly IStudyExtractor _studyExtractor;
    private ISite _site;
    private BinnedDataSetup _originalSetup;
    private BinnedDataSetup _pendingSetup;

    public BinnedStudiesControllerV2(IStudyExtractor studyExtractor)
        : base(Resources.TabCaption_Binned, new BinnedStudiesViewModel(null), new SimpleCondition(false))
    {
        _studyExtractor = studyExtractor;
    }

    private BinnedStudiesViewModel MyViewModel => DataContextAs<BinnedStudiesViewModel>();

    private void UpdateChangedFlag(object sender, SettingChangeEventArgs settingChangeEventArgs)
    {
        HasChanges.Value = !_pendingSetup.IsEquivalentTo(_originalSetup);
    }

    public override ISite Site
    {
        get { return _site; }
        // Setting a site always triggers a reload, so Site must be set before any Revert;
        // otherwise _site is null when Revert dereferences it.
        set
        {
            _site = value;
            Revert();
        }
    }

    public override void Revert()
    {
        // Detaches the old clone first so its events stop updating the flag once it is replaced.
        if (_pendingSetup != null)
            _pendingSetup.Changed -= UpdateChangedFlag;

        _originalSetup = _studyExtractor.GetBinnedStudySettingsFrom(_site.Device);

        // The view model edits this clone, which leaves the original intact for equivalence checks
        // and for discarding edits.
        _pendingSetup = _originalSetup.Clone();

        MyViewModel.Details = _pendingSetup;

        // Cleared after binding so that loading the clone does not show as a change.
        HasChanges.Value = false;

        if (_pendingSetup != null)
            _pendingSetup.Changed += UpdateChangedFlag;
    }

    public override void Commit(SiteCommitContext siteCommitContext)
    {
        // After this copy the original matches the edits, so later changes to the same clone are
        // compared against the committed values.
        _originalSetup.CopyFrom(MyViewModel.Details);
        HasChanges.Value = false;
    }
}
