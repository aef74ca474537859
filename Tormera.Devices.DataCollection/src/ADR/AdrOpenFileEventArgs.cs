/*
 * Event data carrying a communications id and the size of a file being opened, both fixed at
 * construction.
 */
namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrOpenFileEventArgs : AdrBaseEventArgs
    {
        private readonly long m_lFileSize;

        public AdrOpenFileEventArgs(long comID, long size)
        {
            m_lFileSize = size;
            ComId = comID;
        }

        public long FileSize
        {
            get
            {
                return m_lFileSize;
            }
        }
    }
}
