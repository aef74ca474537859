namespace Tormera.Devices.DataCollection.ADR.Binned
{
}
