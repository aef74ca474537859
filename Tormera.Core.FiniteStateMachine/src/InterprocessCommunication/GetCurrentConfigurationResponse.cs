/*
 * Carries the serialized state machine configuration back to the caller; the host leaves it empty
 * if serialization throws.
 */
using System.Runtime.Serialization;

namespace Tormera.Core.FiniteStateMachine.InterprocessCommunication
{
    [DataContract]
    public partial class GetCurrentConfigurationResponse
    {
        [DataMember(Order = 1)]
        public string Configuration { get; set; }
    }
}
