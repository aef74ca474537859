using Tormera.Common.Messages;

namespace Tormera.Core.FiniteStateMachine.States
{
    /// <summary>
    /// Message provider for the File Operations library
    /// </summary>
    internal class FileOperationMessageProvider : LocalizedMessageProviderBase
    {
        /// <summary>
        /// Class Constructor
        /// </summary>
        public FileOperationMessageProvider() : base()
        {
            Messages.Add(MessageText.NoDirectionId, MessageText.NoDirection);
            Messages.Add(MessageText.MergeOutOfDateId, MessageText.MergeOutOfDate);
        }
    }
}
