// Stand-in for the notification service (ServicioNotificacion): serves the library's .proto over
// HTTP/2 without TLS on 127.0.0.1, at the port that --urls gives.
using System.Net;
using Microsoft.AspNetCore.Server.Kestrel.Core;

namespace Valvidor.Notificaciones.ClienteGrpc.Stub;

public static class Program
{
    public static void Main(string[] args) => Crear(args).Run();

    /// <summary>
    /// Builds the server without starting it; only the port of --urls is taken, the address is
    /// always loopback.
    /// </summary>
    public static WebApplication Crear(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var url = new Uri(builder.Configuration["urls"] ?? "http://127.0.0.1:5005");
        builder.WebHost.ConfigureKestrel(kestrel =>
            kestrel.Listen(IPAddress.Loopback, url.Port, l => l.Protocols = HttpProtocols.Http2));
        // Keeps the console for the deliveries: no log line per request.
        builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
        builder.Services.AddGrpc();
        // One instance keeps the codes, contracts and documents in memory for every call.
        builder.Services.AddSingleton<ServicioNotificacionStub>();

        var app = builder.Build();
        app.MapGrpcService<ServicioNotificacionStub>();
        return app;
    }
}
