/*
 * Resolves the site from the file's site and station IDs, builds its full device and fetches the
 * station record, then bundles these with the file into a TmgDetails object that the caller
 * validates.
 */
using log4net;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.CommonHeader;

namespace Tmg
{
    public class TmgDetailFactory : ITmgDetailFactory
    {
        private readonly IDataPersistence _dataPersistence;
        private readonly ISiteRepository _siteRepository;
        private readonly ILog _logger = LogManager.GetLogger(typeof(TmgDetailFactory));

        public TmgDetailFactory(IDataPersistence dataPersistence, ISiteRepository siteRepository)
        {
            _dataPersistence = dataPersistence;
            _siteRepository = siteRepository;
        }

        public TmgDetails GetTmgDetailsFromFile<TFile>(TFile file) where TFile : BaseFileHeader
        {
            var siteDetails = _siteRepository.GetSiteFor(file.SiteID, file.StationID);
            if( siteDetails is null )
            {
                _logger.DebugFormat("Unable to determine the Site / Device for file {0}", file.OriginalFileName);
                return new TmgDetails(file, null, null, null);
            }
            var device = siteDetails.BuildFullDevice();
            // When the device has no station record, this lookup creates and saves a default one,
            // so the call can write to persistence.
            var tmgStation = TmgLookup.TmgStationDetails(siteDetails, _dataPersistence);

            return new TmgDetails(file, device, tmgStation, siteDetails);
        }
    }
}
