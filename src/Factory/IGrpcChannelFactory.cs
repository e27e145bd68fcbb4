/*
 * Declares how the client obtains a gRPC channel for a service URL.
 */
using Grpc.Net.Client;

namespace Valvidor.Notificaciones.ClienteGrpc.Factory;

public interface IGrpcChannelFactory
{
    GrpcChannel CreateChannel(string serviceUrl);
}
