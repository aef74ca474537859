using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Gui
{
    /// <summary>The front end the add-ins plug into: its tools, menus and navigation.</summary>
    public interface IGuiAddInSubject : INavigable
    {
        FrontEndViewModel FrontEndViewModel { get; }

        void RegisterAddIn(IGuiAddInObserver addIn);

        void AddTool(ToolDetails tool);

        void RemoveTool(ToolDetails tool);

        void SelectTool(ToolDetails tool, bool selectOnly);

        void AddMenu(IMenuDetails menu);

        IMenuDetails FindMenu(string id);
    }
}
