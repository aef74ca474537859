using System;
using Tormera.Common.Commands;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// One result of a multiple-study processor, shown as a tab of the processing output.
    /// </summary>
    public interface IProcessingResult : IDisposable
    {
        /// <summary>
        /// Gets the caption of the result's tab.
        /// </summary>
        string Text { get; }

        /// <summary>
        /// Gets the tool tip of the result's tab.
        /// </summary>
        string Tooltip { get; }

        /// <summary>
        /// Gets the content shown in the result's tab.
        /// </summary>
        object ViewContent { get; }

        /// <summary>
        /// Gets or sets the command the result runs to have itself closed.
        /// </summary>
        ICommand<IProcessingResult> RequestCloseProcessingResult { get; set; }
    }
}
