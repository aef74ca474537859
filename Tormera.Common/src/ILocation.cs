/*
 * Where a counting site is: its place names and its position in degrees.
 */
namespace Tormera.Common
{
    public interface ILocation
    {
        string City { get; set; }

        string County { get; set; }

        string State { get; set; }

        double Latitude { get; set; }

        double Longitude { get; set; }
    }
}
