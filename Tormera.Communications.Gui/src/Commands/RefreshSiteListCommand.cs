using log4net;
using Tormera.Common.Commands;
using Tormera.Communications.Gui.ViewModel;
using System;
using System.Threading.Tasks;

namespace Tormera.Communications.Gui.Commands
{
    /// <summary>
    /// This command is for trigger the refresh of sites
    /// </summary>
    public class RefreshSiteListCommand : WpfUiCommandBase<AllSitesViewModel>
    {
        private readonly ISiteRepository _siteRepository;
        private readonly ILog _logger = LogManager.GetLogger(typeof(RefreshSiteListCommand));

        /// <summary>
        /// Initializes a new instance of the <see cref="RefreshSiteListCommand"/> class.
        /// </summary>
        /// <param name="siteRepository">The site repository.</param>
        public RefreshSiteListCommand(ISiteRepository siteRepository)
        {
            RunsAsynchronously = true;
            _siteRepository = siteRepository;
        }

        /// <summary>
        /// This method will actually execute the logic.
        /// </summary>
        /// <param name="parameter">The method parameter.</param>
        protected override void ExecuteInternal(AllSitesViewModel parameter)
        {
            if (parameter == null)
            {
                _logger.Warn(
                    $"RefreshSiteListCommand triggered with null parameter. Associated stack: {Environment.StackTrace}");

                return;
            }

            RegisterExecutionStarted();

            Task.Run(() =>
            {
                try
                {
                    parameter.Sites.Clear();

                    parameter.Sites.AddRange(_siteRepository.GetAllSites());
                }
                catch (Exception ex)
                {
                    _logger.Error("RefreshSiteListCommand failed to load sites.", ex);
                }
                finally
                {
                    RegisterExecutionCompleted();
                }
            });
        }

        /// <summary>
        /// Gets the command Text.
        /// </summary>
        public override string Text => Properties.Resources.RefreshCmnText;

        /// <summary>
        /// Gets the command ToolTip.
        /// </summary>
        public override string ToolTip => Properties.Resources.RefreshCmdToolTip;
    }
}
