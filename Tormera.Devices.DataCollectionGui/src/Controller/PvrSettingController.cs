/*
 * Edits a device's PVR settings through a working copy. Assigning Site loads the settings via the
 * study extractor, keeps them as the original and hands a clone to the view model. Each Changed
 * event on the clone sets HasChanges by comparing it with the original. Commit copies the edited
 * details into the original and clears the flag.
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

internal class PvrSettingController : DevicePropertyPageControllerBaseV2
{
    private readonly IStudyExtractor _studyExtractor;
    private ISite _site;
    private PVRSettings _originalSetup;
    private PVRSettings _pendingSetup;

    public PvrSettingController(IStudyExtractor studyExtractor)
        : base(Resources.TabCaption_PVR, new PvrSettingsViewModel(), new SimpleCondition(false))
    {
        _studyExtractor = studyExtractor;
    }

    private PvrSettingsViewModel MyViewModel => DataContextAs<PvrSettingsViewModel>();

    public override ISite Site
    {
        get
        {
            return _site;
        }
        set
        {
            _site = value;
            // Every site assignment reloads, and Revert needs a non-null _site to read the device
            // from.
            Revert();
        }
    }

    private void UpdateChangedFlag(object sender, SettingChangeEventArgs settingChangeEventArgs)
    {
        // The flag is recomputed from scratch, so undoing an edit back to the original values
        // clears it again.
        HasChanges.Value = !_pendingSetup.IsEquivalentTo(_originalSetup);
    }

    public override void Revert()
    {
        // Unhooks the previous clone so replaced settings no longer drive the change flag.
        if (_pendingSetup != null)
            _pendingSetup.Changed -= UpdateChangedFlag;

        _originalSetup = _studyExtractor.GetPvrSettingsFrom(_site.Device);

        _pendingSetup = _originalSetup.Clone();

        MyViewModel.Details = _pendingSetup;

        // Reset after the clone is bound, because a freshly loaded copy has no edits.
        HasChanges.Value = false;

        if (_pendingSetup != null)
            _pendingSetup.Changed += UpdateChangedFlag;
    }

    public override void Commit(SiteCommitContext siteCommitContext)
    {
        // Commit updates the original in place, so later edits on the same clone are measured
        // against the committed values.
        _originalSetup.CopyFrom(MyViewModel.Details);
        HasChanges.Value = false;
    }
}
