/*
 * Internal command contract that reports progress and holds a parent task.
 */
namespace Tormera.Devices.DataCollection.ADR
{
	internal interface IAdrGetBoardsFitted : Tormera.Common.ITormeraCommand, Tormera.Common.IProgressProvider
	{
		Tormera.Common.ITormeraCommand ParentProtocolTask { get; set; }

	}
}
