/*
 * An empty data contract that asks the host for its current configuration.
 */
using System.Runtime.Serialization;

namespace Tormera.Core.FiniteStateMachine.InterprocessCommunication;


[DataContract]
public partial class GetCurrentConfigurationRequest
{
    public GetCurrentConfigurationRequest()
    {
    }
}
