namespace Tormera.Devices.DataCollection.ADR.Binned
{
    public enum ProblemResponse
    {
        Continue = 0,
        CancelOperation = 1,

        // The same two answers under the names the callers ask them with.
        Yes = Continue,
        No = CancelOperation,
        Attempt = Continue,
        Fail = CancelOperation,
        Retry = Continue,
        Cancel = CancelOperation
    }
}
