/*
 * Where a site stands, as the site explorer shows it: its coordinates and its city, county and state.
 */
using Tormera.Common;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class LocationViewModel : NotifyPropertyChangedBase
{
    public LocationViewModel(double latitude, double longitude)
    {
        Latitude = latitude;
        Longitude = longitude;
    }

    public double Latitude { get; }

    public double Longitude { get; }

    public string City { get; set; }

    public string County { get; set; }

    public string State { get; set; }
}
