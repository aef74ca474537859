namespace DorriVia.Binary
{
    /// <summary>
    /// Handles the OutOfRange event a field raises when a value read from a stream lies outside
    /// its bounds.
    /// </summary>
    public delegate void OutOfRangeEventHandler(object sender, OutOfRangeEventArgs e);
}
