namespace Tormera.Common.Services
{
    /// <summary>
    /// One setting of the settings database: a key and its value.
    /// </summary>
    public interface IProperty
    {
        int Id { get; set; }

        string Key { get; set; }

        /// <summary>
        /// The value in its invariant text form.
        /// </summary>
        string ValueAsString { get; set; }
    }
}
