using System.Collections.Generic;

namespace Tormera.Common.Services
{
    /// <summary>
    /// The application's settings, kept in the settings database; as a context (e.g. of a grid's
    /// column settings) a setting reads as its text.
    /// </summary>
    public interface IPropertyService : IEnumerable<IProperty>, IContext
    {
        /// <summary>
        /// The value of the setting; the default of <typeparamref name="T"/> when it is not set.
        /// </summary>
        T GetValue<T>(string key);

        void SetValue<T>(string key, T value);

        /// <summary>
        /// Sets the setting only when it is not set yet.
        /// </summary>
        void SetDefaultValue<T>(string key, T value);
    }
}
