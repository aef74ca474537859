/*
 * Shows what the product's licence grants: the product named by the command's parameter is
 * checked through its licence manager, and the answer (with the expiry of an evaluation) is
 * shown in a message box.
 */
using System;
using System.Globalization;
using System.Windows;
using Tormera.Common.Licensing;
using GuiResources = Tormera.Common.Gui.CommonResources;

namespace Tormera.Common.Commands
{
    public class ShowLicenseInformationCommand : WpfUiCommandBase<string>
    {
        private readonly IShowCustomQueryCommand _showCustomQuery;

        public ShowLicenseInformationCommand(IShowCustomQueryCommand showCustomQuery)
        {
            _showCustomQuery = showCustomQuery;
        }

        public override string Text => GuiResources.LicenseInformationMenuText;

        public override string ToolTip => GuiResources.LicenseInformationMenuTooltip;

        protected override void ExecuteInternal(string productName)
        {
            // The licence manager is looked up first as the instance named by the product, then as
            // the unnamed default. A null product name looks up an empty name.
            var licenseManager = ObjectFactory.TryGetInstance<ILicenseManager>(productName ?? string.Empty) ?? ObjectFactory.TryGetInstance<ILicenseManager>();
            var condition = licenseManager?.GetLicenseCondition(productName);
            string message;
            // A missing manager, a missing condition and a false condition all produce the same
            // "not licensed" message.
            if (condition == null || !condition.Value)
            {
                message = string.Format(CultureInfo.CurrentCulture, GuiResources.NotLicensedFormat, productName);
            }
            else
            {
                // An expiry of DateTime.MaxValue means the licence does not expire, so no date is
                // shown. Any other expiry is converted to local time and shown with the product
                // name.
                var expiration = Conditions.ConditionExtensions.GetExpiration(condition);
                message = expiration == DateTime.MaxValue
                    ? string.Format(CultureInfo.CurrentCulture, GuiResources.LicensedFormat, productName)
                    : string.Format(CultureInfo.CurrentCulture, GuiResources.LicensedUntilFormat, productName, expiration.ToLocalTime());
            }

            // The answer goes through the injected query command as an information box with only
            // an OK button; its result is ignored.
            _showCustomQuery.ShowMessageBox(message, GuiResources.LicenseInformationCaption, MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
