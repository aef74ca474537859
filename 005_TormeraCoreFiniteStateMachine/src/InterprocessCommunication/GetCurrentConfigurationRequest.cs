using System.Runtime.Serialization;

namespace Tormera.Core.FiniteStateMachine.InterprocessCommunication;


[DataContract]
public class GetCurrentConfigurationRequest
{
    public GetCurrentConfigurationRequest()
    {
    }
}
