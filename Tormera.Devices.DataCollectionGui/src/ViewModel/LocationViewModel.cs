/*
 * Where a site lies, as the site list shows it: its position and the city, county and state.
 */
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class LocationViewModel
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
