/*
 * Reports whether the host accepted a new configuration: Success, or Failure when deserialization
 * gave no machine.
 */
using System.Runtime.Serialization;

namespace Tormera.Core.FiniteStateMachine.InterprocessCommunication
{
    [DataContract]
    public class SendNewConfigurationResponse
    {
        [DataMember(Order=1)]
        public ConfigurationChangeResult Result { get; set; }
    }
}
