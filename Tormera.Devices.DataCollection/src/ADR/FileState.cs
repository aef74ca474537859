namespace Tormera.Devices.DataCollection.ADR
{
	public enum FileState
	{
		/// <summary>
		/// Nothing has been processed 
		/// </summary>
		Initializing,
		/// <summary>
		/// A request to open the file has been transmitted 
		/// </summary>
		OpenRequested,
		/// <summary>
		/// Response to open request has been received 
		/// </summary>
		OpenReceived,
		/// <summary>
		/// A request for a block of file data has been transmitted 
		/// </summary>
		BlockRequested,
		/// <summary>
		/// A response to a download block request has been received 
		/// </summary>
		BlockReceived,
		/// <summary>
		/// The download has been cancelled by the command 
		/// </summary>
		DownloadCanceled,
		/// <summary>
		/// The entire file has been received 
		/// </summary>
		DownloadComplete,
		/// <summary>
		/// The download task was closed before completion or cancellation 
		/// </summary>
		TaskAborted,
		/// <summary>
		/// No response has been received to a transmission after all retries 
		/// </summary>
		NoResponse,
		/// <summary>
		/// The response does not match expectations (ooops) 
		/// </summary>
		FileInvalid,
		/// <summary>
		/// The response is a negative acknowledgement
		/// </summary>
		Rejected
	}
}
