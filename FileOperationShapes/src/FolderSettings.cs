/*
 * Holds one folder path, "." until set, which a property grid shows under a localized category and
 * edits through PathEditor; FileWatcherTriggerShape copies it to and from its trigger's Source.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Tormera.Common;
using Tormera.Common.Gui;

namespace FileOperationShapes
{
    public class FolderSettings : GlobalizedObjectBase, ISettingsObject
    {
        private string _folder = ".";
        [LocalizedCategory(typeof(FolderSettings), "FolderCategory"), Editor(typeof(PathEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Folder
        {
            set { _folder = value; }
            get { return _folder; }
        }

        #region ISettingsObject Members

        /// <summary>
        /// Hidden from the property grid so that only Folder is shown there.
        /// </summary>
        [Browsable(false)]
        public UserControl SimpleInterface
        {
            get { throw new NotImplementedException(); }
        }

        public bool CopySettingsFrom(object source)
        {
            throw new NotImplementedException();
        }

        public bool CopySettingsTo(object destination)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
