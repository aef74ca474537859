/*
 * A property page that wraps an AdrOperationsViewModel built around the progress view model it is
 * given. Its Site property reads and writes the view model's site directly. Commit and Revert are
 * empty, so the page keeps no pending edits of its own to save or undo.
 */
using Tormera.Common.Conditions;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Devices;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;
using System;
using System.ComponentModel;
using ISite = Tormera.Communications.ISite;

namespace Tormera.Devices.DataCollectionGui.ADR
{
    [Obsolete("This functionality dates back to the old Sites List. It is no longer active and is a candidate for removal.")]
    internal class DeviceOperationsController : DevicePropertyPageControllerBaseV2
    {
        private AdrOperationsViewModel MyViewModel => DataContextAs<AdrOperationsViewModel>();

        public DeviceOperationsController(DualProgressWithCancelViewModel progress)
            : base(Resources.TabCaption_Operations, new AdrOperationsViewModel(progress), new SimpleCondition(false))
        {
            // Keeps this page out of the site explorer even though it is registered as a device
            // page.
            ExcludeFromSiteExplorer = true;
        }

        /// <summary>
        /// The site is held only by the view model, so anything bound to it sees a new site at
        /// once.
        /// </summary>
        public override ISite Site { get => MyViewModel.Site; set => MyViewModel.Site = value; }

        public override void Commit(SiteCommitContext siteCommitContext)
        {
        }

        public override void Revert()
        {
        }
    }
}
