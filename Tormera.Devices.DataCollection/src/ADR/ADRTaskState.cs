/*
 * States an ADR request task moves through while awaiting a reply.
 */
namespace Tormera.Devices.DataCollection.ADR
{
	public enum ADRTaskState
	{
		Initializing,
		WaitingForResponse,
		ResponseReceived,
		NegackReceived,
		NoResponseRetryPending,
		NoResponse,
		Canceled
	}
}
