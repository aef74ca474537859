using System;
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Common.Services;

namespace Tormera.Autopoll
{
    internal interface IAutopollSettingsView : IPropertyPage
    {
        /// <summary>
        /// Base download folder name
        /// </summary>
        string BaseFolder { get; set; }

        /// <summary>
        /// Extra folder nesting for download files
        /// </summary>
        /// <example>
        /// To put the downloaded file in a sub-directory
        /// named by serial number, this would be "&lt;serial number&gt;",
        /// if the typical configuration is being used.
        /// </example>
        string DownloadFolder { get; set; }

        /// <summary>
        /// Event generated when any of the folder (path) 
        /// related settings change
        /// </summary>
        event EventHandler FolderChanged;
    }
}
