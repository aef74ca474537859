/*
 * An entry of a drop-down list: the text shown and the number it stands for.
 */
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class LookupItem : ILookupItem
{
    public LookupItem(string display, int code)
    {
        Display = display;
        Code = code;
    }

    public string Display { get; }

    public int Code { get; }
}
