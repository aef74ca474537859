namespace Tormera.Common
{
    /// <summary>A page of settings or details, shown with others in order of Priority under its Caption.</summary>
    public interface IPropertyPage
    {
        string Caption { get; }

        int Priority { get; }
    }
}
