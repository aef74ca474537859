/*
 * Callback signature carrying a requested block as a 64-bit offset and block size.
 */
namespace Tormera.Devices.DataCollection.ADR
{
    public delegate void RequestBlockEventHandler(long offset, long blockSize);
}
