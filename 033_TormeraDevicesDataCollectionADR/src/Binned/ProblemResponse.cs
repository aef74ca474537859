namespace Tormera.Devices.DataCollection.ADR.Binned
{
    public enum ProblemResponse
    {
        Continue = 0,
        CancelOperation = 1
    }
}
