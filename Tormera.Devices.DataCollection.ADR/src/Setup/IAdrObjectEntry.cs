namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>
    /// This interface is for the generic ADR object entry.
    /// </summary>
    internal interface IAdrObjectEntry<T>
        where T : struct
    {
        /// <summary>
        /// This property gets or sets the value for the object entry.
        /// </summary>
        T Value { get; set; }
    }
}
