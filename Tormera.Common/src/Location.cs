/*
 * The plain location of a site; stored with the site it belongs to.
 */
namespace Tormera.Common
{
    public class Location : ILocation
    {
        public string City { get; set; }

        public string County { get; set; }

        public string State { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
