/*
 * The data folder of a site: "{Site}-{Station}" (site id and station number of its DeviceDetail),
 * relative to the site data root. Changed tells watchers that files in it changed.
 */
using System;

namespace Tormera.Communications
{
    public class LocalDataManager : ILocalDataManager
    {
        private const string DataFolderTemplate = "{Site}-{Station}";

        private readonly ISite _site;

        public LocalDataManager(ISite site)
        {
            _site = site;
        }

        public string DataFolder => new DeviceDetailTokenReplacer().ReplaceTokens(DataFolderTemplate, _site.DeviceDetail);

        public event EventHandler Changed;

        public void RaiseChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
