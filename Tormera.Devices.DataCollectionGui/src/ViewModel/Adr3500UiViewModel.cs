/*
 * The display and keypad of an ADR 3500: the Sabre's (its view, Adr3500UiView, works on a
 * SabreUiViewModel).
 */
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class Adr3500UiViewModel : SabreUiViewModel
{
}
