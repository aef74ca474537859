/*
 * Edits the primary direction of one array: Read copies the data into the view model, Write copies
 * the edits back; HasChanges tells whether the shown direction differs from the data.
 */
using Tormera.Common;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class ArrayAndDirectionViewModel : NotifyPropertyChangedBase
{
    private IArrayAndDirection _data;
    private int _degrees;
    private int _channelNumber;
    private bool _hasChanges;

    public IArrayAndDirection Data
    {
        get => _data;
        set
        {
            SetField(ref _data, value);
            CheckForChanges();
        }
    }

    public int ChannelNumber
    {
        get => _channelNumber;
        set => SetField(ref _channelNumber, value);
    }

    public int Degrees
    {
        get => _degrees;
        set
        {
            if (SetField(ref _degrees, value))
            {
                CheckForChanges();
            }
        }
    }

    public bool HasChanges
    {
        get => _hasChanges;
        set => SetField(ref _hasChanges, value);
    }

    public void Read()
    {
        if (Data == null)
        {
            return;
        }

        ChannelNumber = Data.ChannelNumber;
        Degrees = Data.Degrees;
        CheckForChanges();
    }

    public void Write()
    {
        if (Data == null)
        {
            return;
        }

        Data.Degrees = Degrees;
        CheckForChanges();
    }

    private void CheckForChanges()
    {
        HasChanges = Data != null && Degrees != Data.Degrees;
    }
}
