/*
 * Adds a verify command and an import submenu under the File menu when the add-in registers with
 * the GUI manager. PerformSpecificRegistration first runs the base registration and then builds
 * the menus. The add-in reports itself valid for every product and does nothing on navigation.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Conditions;
using Tormera.Common.Gui;
using CommonResources = Tormera.Common.CommonResources;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Common
{
    public class ImportFilesAddIn : GuiAddInObserverBase
    {
        private readonly ICondition _availableForWork = new SimpleCondition(false);

        public ImportFilesAddIn()
        {
            SetName(Resources.ImportFile);
            SetVersionFromObject(this);
            LoadOrder = 1000;
            _availableForWork.Value = true;
        }

        protected override void NavigatedTo(object sender, NavigationEventArgs e)
        {
        }

        public override bool IsValidForProduct(string productName)
        {
            return true;
        }

        protected override void PerformSpecificRegistration()
        {
            base.PerformSpecificRegistration();

            AddImportMenuItems();
        }

        private void AddImportMenuItems()
        {
            // Reuses a File menu already registered under the id "file", and creates and registers
            // one only when none exists, so these items join that menu instead of adding a second
            // one.
            var fileMenu = Manager.FindMenu("file");
            if (fileMenu == null)
            {
                fileMenu = new MenuDetails("file", CommonResources.FileMenuText);
                Manager.AddMenu(fileMenu);
            }

            // The verify item runs its command with a fixed parameter set, whereas the import
            // items below are bound to the front-end view model.
            var verifyMenu = new MenuDetails("file_verify", FileCommands.InteractiveVerifyDatabaseCommand, FileCommands.VerifyDatabaseCommandParameters);
            fileMenu.AddChild(verifyMenu);

            var importMenu = new MenuDetails("file_import", Resources.MenuItem_Import);
            fileMenu.AddChild(importMenu);

            // The three import items reuse one variable, but each is a new MenuDetails added as
            // its own child, in the order selected files, folder, recursive folder.
            var importSelectedMenu = new MenuDetails("file_import_selected", FileCommands.ImportSelectedFilesCommand, Manager.FrontEndViewModel);
            importMenu.AddChild(importSelectedMenu);

            importSelectedMenu = new MenuDetails("file_import_folder", FileCommands.ImportSelectedFolderCommand, Manager.FrontEndViewModel);
            importMenu.AddChild(importSelectedMenu);

            importSelectedMenu = new MenuDetails("file_import_recursive", FileCommands.RecursivelyImportSelectedFolderCommand, Manager.FrontEndViewModel);
            importMenu.AddChild(importSelectedMenu);
        }
    }
}
