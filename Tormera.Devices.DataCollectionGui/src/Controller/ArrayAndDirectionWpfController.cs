/*
 * Binds one array channel's primary direction to an editable view model. Revert loads the channel
 * number and the stored direction into a data object, attaches it to the view model and has the
 * view model read it. Commit lets the view model write, then copies the degrees back into the
 * array details. Revert must run before Commit, since Revert is where the data object is attached.
 */
using System;
using Tormera.Common.Conditions;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Controller;

public class ArrayAndDirectionWpfController : IArrayDetailWpfController
{
    private readonly ArrayDetails _arrayDetails;
    private readonly ArrayAndDirectionViewModel _viewModel;
    private readonly ArrayAndDirectionData _data;

    public ArrayAndDirectionWpfController(ICondition condition, ArrayDetails arrayDetails, ArrayAndDirectionViewModel viewModel)
    {
        Priority = 1;
        HasChanges = condition;
        _arrayDetails = arrayDetails;
        _viewModel = viewModel;

        _data = new ArrayAndDirectionData();

        _viewModel.PropertyChanged += (sender, args) =>
        {
            // Only this property is forwarded, so the shared condition tracks the view model's own
            // change flag.
            if (string.Equals("HasChanges", args.PropertyName, StringComparison.Ordinal))
            {
                HasChanges.Value = _viewModel.HasChanges;
            }
        };
    }

    public int ChannelNumber { get; set; }

    public object ViewDataContext => _viewModel;

    public int Priority { get; set; }

    public ICondition HasChanges { get; }

    public void Commit()
    {
        _viewModel.Write();

        _arrayDetails.PrimaryDirection = _data.Degrees;
    }

    public void Revert()
    {
        _data.ChannelNumber = ChannelNumber;
        // With no stored direction, the degrees keep whatever value the data object already held.
        if (_arrayDetails.PrimaryDirection.HasValue)
        {
            _data.Degrees = _arrayDetails.PrimaryDirection.Value;
        }

        _viewModel.Data = _data;

        _viewModel.Read();
    }
}
