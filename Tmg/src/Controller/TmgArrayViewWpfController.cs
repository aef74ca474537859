/*
 * Controller for one array's TMG settings page. Setting the channel number loads this device's
 * stored details for that channel, or creates new ones when none are found, and has the view model
 * read them. Commit writes the edits back and stores the details; Revert rereads them.
 */
using System;
using Tormera.Common.Conditions;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollectionGui.Controller;
using Tmg.ViewModel;

namespace Tmg.Controller
{
    public class TmgArrayViewWpfController : IArrayDetailWpfController
    {
        int _index;
        readonly IDataPersistence _persistUsing;
        readonly TmgArrayViewModel _viewModel;
        ITmgArrayDetails _details;
        readonly IDevice _device;
        readonly ICondition _changeCondition;

        public TmgArrayViewWpfController(IDevice device, ICondition condition, TmgArrayViewModel viewModel, IDataPersistence persistUsing)
        {
            Priority = 10;

            _viewModel = viewModel;
            _persistUsing = persistUsing;
            _device = device;
            _changeCondition = condition;

            // Only HasChanges notifications are copied into the change condition.
            _viewModel.PropertyChanged +=
                (_, args) =>
                {
                    if (string.Equals(args.PropertyName, "HasChanges", StringComparison.Ordinal))
                    {
                        _changeCondition.Value = _viewModel.HasChanges;
                    }
                };
        }

        public int ChannelNumber
        {
            get { return _index; }
            set
            {
                _index = value;
                // Cleared first so the previous channel's details are not kept when there is no
                // persistence.
                _details = null;
                if (_persistUsing != null)
                {
                    _details = _persistUsing.RetrieveSingleItem<ITmgArrayDetails>(
                        "FROM TmgArrayDetails AS detail WHERE detail.Channel = :channel AND detail.DeviceId = :device",
                        new QueryParameter("channel", value),
                        new QueryParameter("device", _device.DeviceIndex));
                }

                // New details are not stored until Commit.
                if (_details == null)
                    _details = new TmgArrayDetails { Channel = ChannelNumber, DeviceId = _device.DeviceIndex };

                _viewModel.ArrayData = _details;
                // Reading replaces whatever the view model showed for the previous channel.
                _viewModel.Read();
            }
        }

        public object ViewDataContext
        {
            get { return _viewModel; }
        }

        public int Priority { get; set; }

        public void Revert()
        {
            _viewModel.Read();
        }

        public void Commit()
        {
            // Write must come first so the stored details include the view model's edits.
            _viewModel.Write();

            if (_persistUsing != null)
                _persistUsing.Store(_details, true);
        }

        public ICondition HasChanges { get { return _changeCondition; } }
    }
}
