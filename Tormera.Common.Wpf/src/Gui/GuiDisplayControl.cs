/*
 * Base of the add-ins that show one WinForms control as a page of the front end: a tool named
 * after the page navigates to it; while the page is on show Active is true. The control is
 * prepared (PrepareToShow) before it is first shown. Status reports of the add-in go to the front
 * end's status line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tormera.Common.Commands;
using Tormera.Common.Conditions;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Gui
{
    public abstract class GuiDisplayControl<TControl> : GuiAddInObserverBase, IStatusProvider
        where TControl : Control
    {
        private readonly Bitmap _icon;
        private readonly SimpleCondition _active = new SimpleCondition(false);
        private ToolDetails _tool;
        private bool _prepared;

        protected GuiDisplayControl(TControl control, Bitmap icon, string name)
        {
            Control = control;
            _icon = icon;
            SetName(name);
            SetVersionFromObject(control);
        }

        public event EventHandler<StatusEventArgs> OnStatusUpdate;

        public TControl Control { get; }

        /// <summary>True while the page is on show.</summary>
        public ICondition Active => _active;

        protected override void PerformSpecificRegistration()
        {
            _tool = new ToolDetails(Name, Name, _icon, new WpfUiRelayCommand(Name, Name, o => Manager.NavigateTo(Name)));
            AddToolHelper(_tool);
        }

        protected override void NavigatedTo(object sender, NavigationEventArgs e)
        {
            bool shown = string.Equals(e.LocationElements[0], Name, StringComparison.Ordinal);
            if (shown)
            {
                if (!_prepared)
                {
                    _prepared = true;
                    PrepareToShow();
                }

                FrontEndViewModel.MainAreaDataContext = new WindowsFormsControlShim(Control);
            }

            if (_tool != null)
            {
                _tool.Selected = shown;
            }

            _active.Value = shown;
        }

        /// <summary>Prepares the control before it is first shown.</summary>
        protected virtual void PrepareToShow()
        {
        }

        protected void SendStatusUpdate(string message)
        {
            OnStatusUpdate?.Invoke(this, new StatusEventArgs(message));
        }
    }
}
