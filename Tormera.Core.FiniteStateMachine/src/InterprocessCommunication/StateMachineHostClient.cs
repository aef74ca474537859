/*
 * Calls the state machine host over gRPC through protobuf-net's code-first CreateGrpcService,
 * opening a channel to StateMachineCoreSettings.Current.ServiceEndpoint for each call. The channel
 * is disposed when the method returns, so no connection is kept between calls.
 */
using Grpc.Core;
using Grpc.Net.Client;
using ProtoBuf.Grpc.Client;
using System.Threading.Tasks;

namespace Tormera.Core.FiniteStateMachine.InterprocessCommunication;

public class StateMachineHostClient
{
    public async Task<string> GetCurrentConfigurationAsync()
    {
        using var channel= GrpcChannel.ForAddress(StateMachineCoreSettings.Current.ServiceEndpoint);

        var client = channel.CreateGrpcService<IStateMachineHost>();
        var reply = await client.GetCurrentConfigurationAsync(new GetCurrentConfigurationRequest());
        return reply.Configuration;
    }

    public async Task<SendNewConfigurationResponse> SendNewConfigurationAsync(string newConfiguration)
    { 
        using var channel = GrpcChannel.ForAddress(StateMachineCoreSettings.Current.ServiceEndpoint);
        var client = channel.CreateGrpcService<IStateMachineHost>();

        // The host's response is returned as it is; callers read Result to tell Success from
        // Failure.
        return await client.SendNewConfigurationAsync(
            new SendNewConfigurationRequest
            {
                Configuration = newConfiguration
            });
    }
}
