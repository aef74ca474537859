/*
 * Maps view-model types to dialog factories and builds a dialog for a given view model. Lookup
 * walks the model's runtime type and its base types, then falls back to the declared type.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Tormera.Common.Gui;

namespace Tormera.Common
{
    public class DialogService : IDialogService
    {
        private readonly Dictionary<Type, Func<object, IDialog>> _factories = new Dictionary<Type, Func<object, IDialog>>();

        public DialogRegistration<TViewModel> ForViewModel<TViewModel>()
        {
            // The stored factory casts the object back to TViewModel. Registering the same type
            // again replaces the earlier factory.
            return new DialogRegistration<TViewModel>(factory => _factories[typeof(TViewModel)] = viewModel => factory((TViewModel)viewModel));
        }

        public IDialog GetDialogFor<TViewModel>(TViewModel viewModel)
        {
            var dialog = GetTopLevelDialogFor(viewModel);
            var mainWindow = Application.Current?.MainWindow;
            // An existing owner is kept. The main window becomes the owner only when it is visible
            // and is not the dialog itself.
            if (dialog.Owner == null && mainWindow != null && !ReferenceEquals(mainWindow, dialog) && mainWindow.IsVisible)
            {
                dialog.Owner = mainWindow;
            }

            return dialog;
        }

        public IDialog GetTopLevelDialogFor<TViewModel>(TViewModel viewModel)
        {
            // A null view model starts the walk at the declared type. A factory registered for a
            // base class serves derived models.
            for (var type = viewModel?.GetType() ?? typeof(TViewModel); type != null; type = type.BaseType)
            {
                if (_factories.TryGetValue(type, out var factory))
                {
                    return factory(viewModel);
                }
            }

            // This reaches interface registrations, which the base-type walk never visits.
            if (_factories.TryGetValue(typeof(TViewModel), out var declared))
            {
                return declared(viewModel);
            }

            throw new InvalidOperationException($"No dialog is registered for {typeof(TViewModel).FullName}.");
        }
    }
}
