/*
 * Configure behavior for WriteBinoutFormatStateShape. It edits the state's name handler through a
 * naming-convention dialog created once and shared by every instance. That dialog resolves
 * collisions with a UniqueNameHandler and adds a fixed "abf" extension handler. Configure hands
 * the dialog a copy of the current handler, made by a NetReflector serialize/deserialize round
 * trip, so a cancelled edit leaves the state's own handler untouched. On OK the dialog's handler
 * replaces the state's handler and the result is Changed.
 */
using System.Windows.Forms;

using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.NameHandling;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;

namespace FileOperationShapes
{
    public class WriteBinoutConfigureStateBehavior : ConfigureStateBehaviorBase<WriteBinoutFormatStateShape, WriteBinoutFormatState>
    {
        /// <summary>
        /// Static, so one dialog and its selectable handlers are reused for all instances of this
        /// behavior.
        /// </summary>
        private static ConfigureNamingConvention _namingConventionForm;

        public WriteBinoutConfigureStateBehavior(WriteBinoutFormatStateShape shape) : base(shape)
        { }

        static ConfigureNamingConvention GetNamingConfigurationForm()
        {
            // Created on first use only, so the two selectable handlers are added once rather than
            // on every Configure.
            if (_namingConventionForm == null)
            {
                _namingConventionForm = new ConfigureNamingConvention
                                            {
                                                CollisionResolutionNameHandler = new UniqueNameHandler(),
                                                NonConfigurableNameHandler = new ConstantExtensionNameHandler(null, "abf", true)
                                            };
                _namingConventionForm.AddSelectableNameHandler(CommonResources.StationDateAndESN, new EsnSiteDateNaming());
                _namingConventionForm.AddSelectableNameHandler(CommonResources.OriginalFilename, new OriginalNameHandler());
            }
            return _namingConventionForm;
        }

        public override ConfigureResponse Configure()
        {
            ConfigureResponse result = ConfigureResponse.NoChange;

            ConfigureNamingConvention form = GetNamingConfigurationForm();
            // The round trip gives the dialog a separate copy, so edits made before a cancel never
            // reach State.NameHandler.
            string serializedNameHandler = NetReflectorSerializationHelper.Serialize<INameHandler>(State.NameHandler);
            form.NameHandler = NetReflectorSerializationHelper.Deserialize<INameHandler>(serializedNameHandler);
            // Only OK stores the edited handler; any other result returns NoChange.
            if (form.Configure() == DialogResult.OK)
            {
                State.NameHandler = form.NameHandler;
                result = ConfigureResponse.Changed;
            }

            return result;
        }
    }
}
