/*
 * Registers the notification gRPC client as a singleton channel factory plus a singleton wrapper
 * built lazily from it, using the URL captured here.
 */
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Notificaciones.ClienteGrpc.Factory;
using Valvidor.Notificaciones.ClienteGrpc.Wrapper;

namespace Valvidor.Notificaciones.ClienteGrpc
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddNotificacionServiceClient(
            this IServiceCollection services,
            string serviceUrl)
        {
            // 1) Registrar la fábrica de canales
            services.AddSingleton<IGrpcChannelFactory, GrpcChannelFactory>();

            // 2) Registrar el client wrapper con el canal creado por la fábrica
            services.AddSingleton<INotificacionClienteWrapper>(provider =>
            {
                var factory = provider.GetRequiredService<IGrpcChannelFactory>();
                // Runs once per container, so all consumers share one channel; errors from
                // CreateChannel appear at that first resolution.
                return new NotificacionClienteWrapper(factory.CreateChannel(serviceUrl));
            });

            return services;
        }
    }
}
