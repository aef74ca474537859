namespace Tormera.Common.Services
{
    /// <summary>
    /// Gives the settings of one part of the application their defaults; the start-up runs every
    /// registered initializer.
    /// </summary>
    public interface IPropertyInitializer
    {
        void InitializePropertiesIn(IPropertyService container);
    }
}
