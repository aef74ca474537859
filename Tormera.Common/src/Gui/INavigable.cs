namespace Tormera.Common.Gui
{
    /// <summary>Something that moves the front end between its locations ("Site Explorer:12:Settings").</summary>
    public interface INavigable
    {
        string CurrentLocation { get; }

        void NavigateTo(string location);
    }
}
