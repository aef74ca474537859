/*
 * The result of a PRN export over several sites, which the template registration pairs with
 * MultipleSitePrnProcessingResultView. Nothing in the code makes or reads it: the type stands only
 * so that the registration of the add-in's templates builds.
 */
namespace Tormera.Devices.DataCollectionGui.Commands;

public class MultipleSitePrnProcessingResult
{
}
