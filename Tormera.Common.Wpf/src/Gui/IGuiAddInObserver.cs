namespace Tormera.Common.Gui
{
    /// <summary>An add-in of the front end: it registers its tools and menus and follows navigation.</summary>
    public interface IGuiAddInObserver
    {
        string Name { get; }

        string Version { get; }

        int LoadOrder { get; }

        bool IsValidForProduct(string productName);

        void Register(IGuiAddInSubject manager);

        void Deregister();

        /// <summary>Called before the front end moves to a location; set Cancel to stop it.</summary>
        void OnBeforeNavigateTo(object sender, NavigationCancelEventArgs e);

        /// <summary>Called once the front end has moved to a location.</summary>
        void OnNavigatedTo(object sender, NavigationEventArgs e);
    }
}
