/*
 * Creates a gRPC channel for the given service address; each call returns a new, uncached channel.
 */
using Grpc.Net.Client;

namespace Valvidor.Notificaciones.ClienteGrpc.Factory
{
    public class GrpcChannelFactory : IGrpcChannelFactory
    {
        public GrpcChannel CreateChannel(string serviceUrl)
        {
            return GrpcChannel.ForAddress(serviceUrl);
        }
    }
}
