/*
 * Lets a loaded file's view model refresh itself after display units change.
 */
using Tormera.Common;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel;

public interface IDataFileViewModel
{
	void UpdateAfterUnitChange();
}
