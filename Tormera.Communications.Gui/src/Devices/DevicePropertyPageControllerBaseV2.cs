/*
 * Base of a device page: the caption and view model it is made with, and the condition that tells
 * whether the page has changes. Subclasses give the site to their view model and implement the
 * revert and commit of their changes.
 */
using Tormera.Common.Conditions;
using Tormera.Communications.Gui.Commands;

namespace Tormera.Communications.Gui.Devices
{
    public abstract class DevicePropertyPageControllerBaseV2 : IDevicePropertyPageController
    {
        protected DevicePropertyPageControllerBaseV2(string caption, object dataContext, ICondition changeCondition)
        {
            Caption = caption;
            DataContext = dataContext;
            HasChanges = changeCondition;
        }

        public string Caption { get; }

        public object DataContext { get; }

        public abstract ISite Site { get; set; }

        public bool ExcludeFromSiteExplorer { get; protected set; }

        public ICondition HasChanges { get; }

        public abstract void Revert();

        public abstract void Commit(SiteCommitContext siteCommitContext);

        protected T DataContextAs<T>() where T : class
        {
            return DataContext as T;
        }
    }
}
