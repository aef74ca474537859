namespace Tormera.Common
{
    /// <summary>
    /// A compass direction given in degrees (0 = north, clockwise), named by the nearest of the
    /// eight compass points: N, NE, E, SE, S, SW, W, NW.
    /// </summary>
    public class DirectionText
    {
        private static readonly string[] Points = { "N", "NE", "E", "SE", "S", "SW", "W", "NW" };

        public DirectionText(int degrees)
        {
            Degrees = degrees;
        }

        public int Degrees { get; }

        public string Text => Points[((((Degrees % 360) + 360) % 360) + 22) / 45 % 8];

        public override string ToString() => Text;
    }
}
