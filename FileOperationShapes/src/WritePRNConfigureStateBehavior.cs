/*
 * Configure behavior for WritePRNStateShape. It edits the state's name handler through a
 * naming-convention dialog created once and shared by every instance. The dialog offers five
 * selectable PRN naming handlers, uses PRNDuplicateNameResolver for name collisions and adds a
 * fixed "prn" extension handler. Configure gives the dialog a copy of the current handler, made by
 * a NetReflector serialize/deserialize round trip, so cancelling leaves the state untouched. On OK
 * the dialog's handler replaces the state's handler and Configure returns Changed; otherwise it
 * returns NoChange.
 */
using System.Windows.Forms;

using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.NameHandling;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;
using Tormera.Devices.DataCollection.PRN;

namespace FileOperationShapes
{
    public class WritePRNConfigureStateBehavior : ConfigureStateBehaviorBase<WritePRNStateShape, WritePRNState>
    {
        /// <summary>
        /// Static, so the dialog and its five selectable handlers are shared across all instances
        /// of this behavior.
        /// </summary>
        private static ConfigureNamingConvention _namingConventionForm;

        public WritePRNConfigureStateBehavior(WritePRNStateShape shape) : base(shape)
        { }

        static ConfigureNamingConvention GetNamingConfigurationForm()
        {
            // Built on first use only, which prevents the handlers from being added again on later
            // Configure calls.
            if (_namingConventionForm == null)
            {
                _namingConventionForm = new ConfigureNamingConvention();
                _namingConventionForm.AddSelectableNameHandler("Short PRN Name", new PRNShortNameHandler());
                _namingConventionForm.AddSelectableNameHandler("Short PRN Name with Study Number", new PrnShortNameWithStudyNameHandler());
                _namingConventionForm.AddSelectableNameHandler("Standard Long Name with Study Number", new PrnLongNameWithStudyNameHandler());
                _namingConventionForm.AddSelectableNameHandler(CommonResources.StandardLongName, new LongNameHandler());
                _namingConventionForm.AddSelectableNameHandler("Study Number", new PrnStudyNameHandler());
                // Collision resolver and extension handler are fixed on the dialog rather than
                // chosen by the user.
                _namingConventionForm.CollisionResolutionNameHandler = new PRNDuplicateNameResolver();
                _namingConventionForm.NonConfigurableNameHandler = new ConstantExtensionNameHandler(null, "prn", true);
            }
            return _namingConventionForm;
        }

        public override ConfigureResponse Configure()
        {
            ConfigureResponse result = ConfigureResponse.NoChange;

            ConfigureNamingConvention form = GetNamingConfigurationForm();
            // The round trip makes a separate copy, so dialog edits reach the state only through
            // the assignment after OK.
            string serializedNameHandler = NetReflectorSerializationHelper.Serialize<INameHandler>(State.NameHandler);
            form.NameHandler = NetReflectorSerializationHelper.Deserialize<INameHandler>(serializedNameHandler);
            // Only OK replaces the handler; any other result returns NoChange.
            if (form.Configure() == DialogResult.OK)
            {
                State.NameHandler = form.NameHandler;
                result = ConfigureResponse.Changed;
            }

            return result;
        }
    }
}
