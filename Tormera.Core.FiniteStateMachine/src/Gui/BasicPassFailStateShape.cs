/*
 * A state shape with an input, a pass and a fail connector, for states that branch on success.
 */
using System.Resources;
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine.Gui
{
    public class BasicPassFailStateShape : BasicStateShape
    {
        public BasicPassFailStateShape(ResourceManager resources, IStateBasics stateObject)
            : this(resources, stateObject, null)
        {
        }

        public BasicPassFailStateShape(ResourceManager resources, IStateBasics stateObject, ISettingsObject configurationObject)
            : this(resources, stateObject, configurationObject, ConnectionPoints.Previous | ConnectionPoints.Next | ConnectionPoints.Fail)
        {
        }

        public BasicPassFailStateShape(ResourceManager resources, IStateBasics stateObject, ISettingsObject configurationObject, ConnectionPoints connectionsToEnable)
            : base(resources, stateObject, configurationObject, connectionsToEnable)
        {
        }
    }
}
