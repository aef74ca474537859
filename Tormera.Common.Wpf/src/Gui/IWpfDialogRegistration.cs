namespace Tormera.Common.Gui
{
    /// <summary>An add-in's dialogs, registered with the dialog service at start-up.</summary>
    public interface IWpfDialogRegistration
    {
        void RegisterDialogsWith(IDialogService dialogService);
    }
}
