/*
 * Carries configuration text that the host deserializes to replace its state machine.
 */
using System.Runtime.Serialization;

namespace Tormera.Core.FiniteStateMachine.InterprocessCommunication
{
    [DataContract]
    public class SendNewConfigurationRequest
    {
        [DataMember(Order=1)]
        public string Configuration { get; set; }
    }
}
