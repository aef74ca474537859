/*
 * The options of a PRN export over several sites, which the template registration pairs with
 * MultipleSitePrnExportOptionView. Nothing in the code makes or reads them: the type stands only
 * so that the registration of the add-in's templates builds.
 */
namespace Tormera.Devices.DataCollectionGui.Commands;

public class MultipleSitePrnExportOptions
{
}
