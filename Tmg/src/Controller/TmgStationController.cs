/*
 * Property page controller for a site's TMG station details. Assigning Site looks up that site's
 * details and has the view model read them; Commit writes the edits back and stores them, and
 * Revert rereads them.
 */
using System;
using System.ComponentModel;
using Tormera.Common.Conditions;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using DorriVia;
using Tmg.ViewModel;
using ISite = Tormera.Communications.ISite;

namespace Tmg.Controller
{
    public class TmgStationController : DevicePropertyPageControllerBaseV2
    {
        ISite _site;
        readonly TmgStationViewModel _viewModel;
        readonly IDataPersistence _dataPersistence;

        public TmgStationController(IDataPersistence persistUsing, TmgStationViewModel dataContext, ICondition changeCondition) :
            base("TMG", dataContext, changeCondition)
        {
            _dataPersistence = persistUsing;
            _viewModel = dataContext;

            _viewModel.PropertyChanged += (_, args)
                =>
                {
                    // Mirrors the view model's HasChanges into the base class's change condition;
                    // other property changes are ignored.
                    if (string.Equals("HasChanges", args.PropertyName, StringComparison.Ordinal))
                    {
                        HasChanges.Value = _viewModel.HasChanges;
                    }
                };
        }

        public override ISite Site
        {
            get { return _site; }
            set
            {
                _site = value;
                // Edits not yet committed for the previous site are replaced by the new site's
                // values.
                _viewModel.Details = TmgLookup.TmgStationDetails(_site, _dataPersistence);
                _viewModel.Read();
            }
        }

        public override void Commit(SiteCommitContext siteCommitContext)
        {
            // Write comes before Store so the stored record carries the edits.
            _viewModel.Write();

            _dataPersistence.Store(_viewModel.Details);
        }

        public override void Revert()
        {
            _viewModel.Read();
        }
    }
}
