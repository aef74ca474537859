/*
 * What the TMG export tests share: the site of a binned file stored as the file operations store
 * it, with its TMG station and lane details, and a walk of an export state over the file that
 * gathers the TMG status messages it stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorriVia;
using Tmg;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Core.FiniteStateMachine;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.Common;
using Xunit;

namespace Tormera.Tests.Exports
{
    internal static class TmgSites
    {
        /// <summary>
        /// The site of the binned file, made and stored as the file operations make it for a file of
        /// a new site, in the county given, with its TMG station and lane details stored.
        /// </summary>
        public static ISite Store(BaseFileHeader file, string state, string county)
        {
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            var siteHelper = ObjectFactory.GetInstance<ISiteHelper>();
            var site = siteHelper.GetSiteAssociatedWith(file);
            if (site == null)
            {
                var metadata = file.GetApplicableMetadata();
                var device = siteHelper.CreateDeviceBasedOn(file, metadata);
                if (file is AdrBinnedDataFile binned)
                {
                    binned.UpdateSetupFileStudySettings(device.StudyConfiguration, metadata);
                }
                else
                {
                    file.UpdateSetupFileArraySettings(device.StudyConfiguration, metadata);
                }

                site = siteHelper.CreateSiteBasedOn(file, metadata, device, true);
            }

            site.Location.State = state;
            site.Location.County = county;
            Assert.True(persistence.Store(site));

            var station = TmgLookup.TmgStationDetails(site, persistence);
            station.LegacyTmgStationIdentification = "123456";
            station.FunctionalClassificationCode = "1R";
            Assert.True(persistence.Store(station));
            foreach (var channel in new[] { 0, 1, 2 })
            {
                if (!site.TmgArrayInformation(persistence).ContainsKey(channel))
                {
                    Assert.True(persistence.Save(new TmgArrayDetails { DeviceId = site.DeviceDetail.Id, Channel = channel, Lane = channel, Volume = true, Class = true, Speed = true, Weight = true, PerVehicle = true }, false));
                }
            }

            return site;
        }

        public static (string Next, List<string> Statuses) Walk(SuccessFailureStateBase state, BaseFileHeader file)
        {
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            var before = persistence.Query<StateMachineMessage>(q => q).Select(m => m.Id).DefaultIfEmpty(0).Max();
            var machine = new Tormera.Core.FiniteStateMachine.StateMachine();
            machine.States.Add(state.Id, state);
            var context = new StateWalkerContext(machine, persistence);
            context.SetValue(file is AdrBinnedDataFile ? "BinnedData" : "PvrData", file);
            new StateWalker(context).CurrentState = state;
            var statuses = persistence.Query<StateMachineMessage>(q => q.Where(m => m.Source == "FSM.TMG" && m.Id > before)).OrderBy(m => m.Id).Select(m => m.MessageId).ToList();
            return (state.NextStateId, statuses);
        }
    }
}
