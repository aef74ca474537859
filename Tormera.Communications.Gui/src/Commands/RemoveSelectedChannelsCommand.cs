using System;
using System.Linq;
using System.Threading.Tasks;
using Tormera.Common.Commands;
using Tormera.Communications.Gui.ViewModel;

namespace Tormera.Communications.Gui.Commands
{
    /// <summary>
    /// This command is designed to remove selected channels.
    /// </summary>
    class RemoveSelectedChannelsCommand : WpfUiAsyncCommandBase<AllChannelsViewModel>
    {
        private static readonly Type[] RemovableChannelTypes = { typeof(ModemChannel) };
        private readonly ICommChannelData _channelData;

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoveSelectedChannelsCommand"/> class.
        /// </summary>
        /// <param name="channelData">The channel data.</param>
        public RemoveSelectedChannelsCommand(ICommChannelData channelData)
        {
            _channelData = channelData;
        }

        /// <summary>
        /// Determines whether this instance [can execute internal] the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        protected override bool CanExecuteInternal(AllChannelsViewModel parameter)
        {
            return 
                base.CanExecuteInternal(parameter) &&
                parameter.Channels
                    .SelectedItems
                    .Any(p => RemovableChannelTypes.Contains(p.GetType()));
        }

        /// <summary>
        /// This method will actually execute the logic.
        /// </summary>
        /// <param name="parameter">The method parameter.</param>
        protected override async Task InternalExecuteAsync(AllChannelsViewModel parameter)
        {

            await Task.Run(() =>
            {
                var itemsToRemove = parameter.Channels.SelectedItems.Where(p => RemovableChannelTypes.Contains(p.GetType())).ToArray();

                _channelData.InhibitUpdates();

                foreach (var channel in itemsToRemove)
                {
                    _channelData.Remove(channel);

                    parameter.Channels.Remove(channel);
                }

                _channelData.ResumeUpdates();
            });
        }

        /// <summary>
        /// Gets the command Text.
        /// </summary>
        public override string Text => Properties.Resources.Delete;

        /// <summary>
        /// Gets the command ToolTip.
        /// </summary>
        public override string ToolTip => "Removes the selected optional channels. Note that only certain channel types, such modems, can be removed.";
    }
}
