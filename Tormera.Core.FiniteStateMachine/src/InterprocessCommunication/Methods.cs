/*
 * Host service contract, served over protobuf-net gRPC: callers fetch the current configuration
 * string or send a new one and get success or failure.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Tormera.Core.FiniteStateMachine.InterprocessCommunication
{
    [DataContract]
    public enum ConfigurationChangeResult 
    {
        /// <summary>
        /// First member, so its value is zero; an unset result reads as Failure.
        /// </summary>
        Failure,

        Success
    };

    // This interface is bound to the endpoint hosted by the Finite State Machine Service.
    [ServiceContract]
    public interface IStateMachineHost
    {
        [OperationContract]
        Task<GetCurrentConfigurationResponse> GetCurrentConfigurationAsync( GetCurrentConfigurationRequest request, ProtoBuf.Grpc.CallContext context = default );

        [OperationContract]
        Task<SendNewConfigurationResponse> SendNewConfigurationAsync( SendNewConfigurationRequest request, ProtoBuf.Grpc.CallContext context = default );
    }
}
