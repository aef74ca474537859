using System;

namespace Tormera.Common.Gui
{
    /// <summary>How the dialog of one view model type is made.</summary>
    public class DialogRegistration<TViewModel>
    {
        private readonly Action<Func<TViewModel, IDialog>> _setFactory;

        internal DialogRegistration(Action<Func<TViewModel, IDialog>> setFactory)
        {
            _setFactory = setFactory;
        }

        /// <summary>The dialog is made by the given method (which also sets its data context).</summary>
        public void SetFactoryMethod(Func<TViewModel, IDialog> factory)
        {
            _setFactory(factory);
        }

        /// <summary>The dialog is a new TView showing the view model.</summary>
        public void Use<TView>() where TView : IDialog, new()
        {
            _setFactory(viewModel => new TView { DataContext = viewModel });
        }
    }
}
