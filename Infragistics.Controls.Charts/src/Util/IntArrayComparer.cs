namespace Infragistics.Controls.Charts.Util
{
    /// <summary>
    /// A method that compares two ints at given indices
    /// </summary>
    /// <param name="i1">first index</param>
    /// <param name="i2">second index</param>
    /// <returns>negative if i1 comes before i2, zero if they are equal, and positive if i2 comes before i1</returns>
    /// <seealso cref="DataManipulator"/>
    public delegate int IntColumnComparison(int i1, int i2);
}
