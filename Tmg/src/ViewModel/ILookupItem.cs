using System;

namespace Tmg.ViewModel
{
    /// <summary>
    /// Represents an item that can be used in a list of loookups.
    /// </summary>
    /// <typeparam name="T">Type of the code value</typeparam>
    public interface ILookupItem<T>
    {
        /// <summary>
        /// display model
        /// </summary>
        string Display { get; }

        /// <summary>
        /// Code value
        /// </summary>
        T Code { get; }
    }
}
